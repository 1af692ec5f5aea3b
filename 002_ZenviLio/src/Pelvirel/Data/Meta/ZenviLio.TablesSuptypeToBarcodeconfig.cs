/*
 * Exposes entries of the Tables collection on Public as typed, read-only properties of this
 * partial database class. Every property is expression-bodied, so each read calls
 * Public.Tables.Get<T> with a fixed string key and hands back whatever that call returns; this
 * part of the class keeps no fields or cached values. In every line the key literal equals the
 * property name, and the type argument sets the static type callers get. No call order is needed:
 * each property stands alone, and none of them reads another.
 */
using System.Runtime.CompilerServices;
using Pelvirel.Data.Common;
using ZenviLio;

namespace Pelvirel.Data.Meta;

public partial class ZenviLio : Database
{
    /// <summary>
    /// The table is chosen by the string literal, not by the property name. Renaming the property
    /// leaves its lookup unchanged, while editing the literal changes which entry Get receives.
    /// Because the body runs on each read, code that uses SUPTYPE many times in a loop calls Get
    /// once per use; holding the result in a local limits that to a single call.
    /// </summary>
    public SUPTYPE SUPTYPE => Public.Tables.Get<SUPTYPE>("SUPTYPE");
    /// <summary>
    /// Here the type argument differs from the key. The entry named ACCHELP is requested as
    /// SUPTYPE, so callers reach it only through the SUPTYPE type's members. Changing the type
    /// argument changes what callers can see, not which entry is looked up. Keep this pairing in
    /// mind before making it match the other lines.
    /// </summary>
    public SUPTYPE ACCHELP => Public.Tables.Get<SUPTYPE>("ACCHELP");
    public REGKASSE REGKASSE => Public.Tables.Get<REGKASSE>("REGKASSE");
    /// <summary>
    /// VOORDAG and VOORDAT, further down, are separate keys that differ in one character. A slip in
    /// either literal would still compile, but it would ask Get for the other entry under this
    /// property's type argument.
    /// </summary>
    public VOORDAG VOORDAG => Public.Tables.Get<VOORDAG>("VOORDAG");
    public HUBDAG HUBDAG => Public.Tables.Get<HUBDAG>("HUBDAG");
    public VERKVIA VERKVIA => Public.Tables.Get<VERKVIA>("VERKVIA");
    public TRANSROUTEDAG TRANSROUTEDAG => Public.Tables.Get<TRANSROUTEDAG>("TRANSROUTEDAG");
    public TRANSVERTREK TRANSVERTREK => Public.Tables.Get<TRANSVERTREK>("TRANSVERTREK");
    public NIEUWSITEM NIEUWSITEM => Public.Tables.Get<NIEUWSITEM>("NIEUWSITEM");
    public TRANSRHIST TRANSRHIST => Public.Tables.Get<TRANSRHIST>("TRANSRHIST");
    /// <summary>
    /// As in most lines, the property type and the type argument of Get are the same type. The
    /// value is therefore returned with no cast or conversion in this class, and any type mismatch
    /// depends on what Get itself does with T.
    /// </summary>
    public BUNIT BUNIT => Public.Tables.Get<BUNIT>("BUNIT");
    public KBARCDOOS KBARCDOOS => Public.Tables.Get<KBARCDOOS>("KBARCDOOS");
    public TRANSHUB TRANSHUB => Public.Tables.Get<TRANSHUB>("TRANSHUB");
    public WEBDELIV WEBDELIV => Public.Tables.Get<WEBDELIV>("WEBDELIV");
    public DEBFACT DEBFACT => Public.Tables.Get<DEBFACT>("DEBFACT");
    public NIEUWSTAG NIEUWSTAG => Public.Tables.Get<NIEUWSTAG>("NIEUWSTAG");
    public BETAALLOG BETAALLOG => Public.Tables.Get<BETAALLOG>("BETAALLOG");
    public BAND BAND => Public.Tables.Get<BAND>("BAND");
    public BANDREF BANDREF => Public.Tables.Get<BANDREF>("BANDREF");
    public BANDREFLOG BANDREFLOG => Public.Tables.Get<BANDREFLOG>("BANDREFLOG");
    public DEBACC DEBACC => Public.Tables.Get<DEBACC>("DEBACC");
    public TRANSLATE TRANSLATE => Public.Tables.Get<TRANSLATE>("TRANSLATE");
    public WMSCONTHOOFD WMSCONTHOOFD => Public.Tables.Get<WMSCONTHOOFD>("WMSCONTHOOFD");
    public WMSCONTREGELS WMSCONTREGELS => Public.Tables.Get<WMSCONTREGELS>("WMSCONTREGELS");
    public VOORSJABLOON VOORSJABLOON => Public.Tables.Get<VOORSJABLOON>("VOORSJABLOON");
    public LEVARTGRP LEVARTGRP => Public.Tables.Get<LEVARTGRP>("LEVARTGRP");
    public VAKJAAR VAKJAAR => Public.Tables.Get<VAKJAAR>("VAKJAAR");
    public DEBPRIJSCONF DEBPRIJSCONF => Public.Tables.Get<DEBPRIJSCONF>("DEBPRIJSCONF");
    public DEBPRIJSCONFNAAM DEBPRIJSCONFNAAM => Public.Tables.Get<DEBPRIJSCONFNAAM>("DEBPRIJSCONFNAAM");
    public VRDPARTIND VRDPARTIND => Public.Tables.Get<VRDPARTIND>("VRDPARTIND");
    /// <summary>
    /// CHLOG and CHLOGUSERS are distinct keys. The full literal is passed each time, and this class
    /// does no prefix or partial matching, so reading CHLOG never involves CHLOGUSERS.
    /// </summary>
    public CHLOG CHLOG => Public.Tables.Get<CHLOG>("CHLOG");
    public CHLOGUSERS CHLOGUSERS => Public.Tables.Get<CHLOGUSERS>("CHLOGUSERS");
    public WMSORDINT WMSORDINT => Public.Tables.Get<WMSORDINT>("WMSORDINT");
    public WMSORDEXT WMSORDEXT => Public.Tables.Get<WMSORDEXT>("WMSORDEXT");
    public DEBWMS DEBWMS => Public.Tables.Get<DEBWMS>("DEBWMS");
    public WMSORDVERTREK WMSORDVERTREK => Public.Tables.Get<WMSORDVERTREK>("WMSORDVERTREK");
    public WMSORDFUST WMSORDFUST => Public.Tables.Get<WMSORDFUST>("WMSORDFUST");
    public BANKGEG BANKGEG => Public.Tables.Get<BANKGEG>("BANKGEG");
    public HANDELSNM HANDELSNM => Public.Tables.Get<HANDELSNM>("HANDELSNM");
    public IMPORTMAIL IMPORTMAIL => Public.Tables.Get<IMPORTMAIL>("IMPORTMAIL");
    public FACTCOND FACTCOND => Public.Tables.Get<FACTCOND>("FACTCOND");
    public WMSLECONT WMSLECONT => Public.Tables.Get<WMSLECONT>("WMSLECONT");
    public PRIJSMONITOR PRIJSMONITOR => Public.Tables.Get<PRIJSMONITOR>("PRIJSMONITOR");
    public WMSORDCANCEL WMSORDCANCEL => Public.Tables.Get<WMSORDCANCEL>("WMSORDCANCEL");
    public OPSCHONEN OPSCHONEN => Public.Tables.Get<OPSCHONEN>("OPSCHONEN");
    public WMSPARTIJFOTO WMSPARTIJFOTO => Public.Tables.Get<WMSPARTIJFOTO>("WMSPARTIJFOTO");
    public BESTELDEBPRO BESTELDEBPRO => Public.Tables.Get<BESTELDEBPRO>("BESTELDEBPRO");
    public DEBAUTHREQ DEBAUTHREQ => Public.Tables.Get<DEBAUTHREQ>("DEBAUTHREQ");
    public WMSMANCO WMSMANCO => Public.Tables.Get<WMSMANCO>("WMSMANCO");
    public BETOPDROP BETOPDROP => Public.Tables.Get<BETOPDROP>("BETOPDROP");
    public DEBEXDEB DEBEXDEB => Public.Tables.Get<DEBEXDEB>("DEBEXDEB");
    public DEBFINAN DEBFINAN => Public.Tables.Get<DEBFINAN>("DEBFINAN");
    public IDIMPORT IDIMPORT => Public.Tables.Get<IDIMPORT>("IDIMPORT");
    public DEBTRANSP DEBTRANSP => Public.Tables.Get<DEBTRANSP>("DEBTRANSP");
    public DEBVEIL DEBVEIL => Public.Tables.Get<DEBVEIL>("DEBVEIL");
    public USERLOCK USERLOCK => Public.Tables.Get<USERLOCK>("USERLOCK");
    public ARTWMSSORT ARTWMSSORT => Public.Tables.Get<ARTWMSSORT>("ARTWMSSORT");
    public BOEKETSCANPROCES BOEKETSCANPROCES => Public.Tables.Get<BOEKETSCANPROCES>("BOEKETSCANPROCES");
    public DEBVRDVERD DEBVRDVERD => Public.Tables.Get<DEBVRDVERD>("DEBVRDVERD");
    public DEBDAT DEBDAT => Public.Tables.Get<DEBDAT>("DEBDAT");
    public TRANSROUTEDAT TRANSROUTEDAT => Public.Tables.Get<TRANSROUTEDAT>("TRANSROUTEDAT");
    public SUBROUTE SUBROUTE => Public.Tables.Get<SUBROUTE>("SUBROUTE");
    /// <summary>
    /// HUBDAT, HUBDATPTR, DEBDAT, DEBDATHUB and DEBDATPTR share parts of their spelling. Each
    /// property passes its own exact literal, so when copying one of these lines, both the type and
    /// the key must be edited together.
    /// </summary>
    public HUBDAT HUBDAT => Public.Tables.Get<HUBDAT>("HUBDAT");
    public AANMANING AANMANING => Public.Tables.Get<AANMANING>("AANMANING");
    public SUBROUTEKOP SUBROUTEKOP => Public.Tables.Get<SUBROUTEKOP>("SUBROUTEKOP");
    public COLORGRP COLORGRP => Public.Tables.Get<COLORGRP>("COLORGRP");
    public COLORLNK COLORLNK => Public.Tables.Get<COLORLNK>("COLORLNK");
    public OVERHEVLOG OVERHEVLOG => Public.Tables.Get<OVERHEVLOG>("OVERHEVLOG");
    public DEBDATHUB DEBDATHUB => Public.Tables.Get<DEBDATHUB>("DEBDATHUB");
    public SALECAT SALECAT => Public.Tables.Get<SALECAT>("SALECAT");
    public SALEART SALEART => Public.Tables.Get<SALEART>("SALEART");
    public XOORDDATLOG XOORDDATLOG => Public.Tables.Get<XOORDDATLOG>("XOORDDATLOG");
    public VOORDAT VOORDAT => Public.Tables.Get<VOORDAT>("VOORDAT");
    public DOOSVULLOG DOOSVULLOG => Public.Tables.Get<DOOSVULLOG>("DOOSVULLOG");
    public BESTLSTDAG BESTLSTDAG => Public.Tables.Get<BESTLSTDAG>("BESTLSTDAG");
    public BESTLSTDAT BESTLSTDAT => Public.Tables.Get<BESTLSTDAT>("BESTLSTDAT");
    public VERWERKT VERWERKT => Public.Tables.Get<VERWERKT>("VERWERKT");
    public VERWERKDAG VERWERKDAG => Public.Tables.Get<VERWERKDAG>("VERWERKDAG");
    public VERWERKDAT VERWERKDAT => Public.Tables.Get<VERWERKDAT>("VERWERKDAT");
    public DOUFACTVRT DOUFACTVRT => Public.Tables.Get<DOUFACTVRT>("DOUFACTVRT");
    public COMPRIJS COMPRIJS => Public.Tables.Get<COMPRIJS>("COMPRIJS");
    public AGGROUPS AGGROUPS => Public.Tables.Get<AGGROUPS>("AGGROUPS");
    public AGAUTO AGAUTO => Public.Tables.Get<AGAUTO>("AGAUTO");
    public AGLOCATIE AGLOCATIE => Public.Tables.Get<AGLOCATIE>("AGLOCATIE");
    public ARTBOS ARTBOS => Public.Tables.Get<ARTBOS>("ARTBOS");
    public SHPLSTITEM SHPLSTITEM => Public.Tables.Get<SHPLSTITEM>("SHPLSTITEM");
    public LEVVOORW LEVVOORW => Public.Tables.Get<LEVVOORW>("LEVVOORW");
    public LEVVOORACC LEVVOORACC => Public.Tables.Get<LEVVOORACC>("LEVVOORACC");
    public HAANVOER HAANVOER => Public.Tables.Get<HAANVOER>("HAANVOER");
    public DEBBOEKET DEBBOEKET => Public.Tables.Get<DEBBOEKET>("DEBBOEKET");
    public AGENDADATS AGENDADATS => Public.Tables.Get<AGENDADATS>("AGENDADATS");
    public AGENDALOG AGENDALOG => Public.Tables.Get<AGENDALOG>("AGENDALOG");
    public BESTELLOG BESTELLOG => Public.Tables.Get<BESTELLOG>("BESTELLOG");
    public REGIO REGIO => Public.Tables.Get<REGIO>("REGIO");
    public SALEPART SALEPART => Public.Tables.Get<SALEPART>("SALEPART");
    public SUNIT SUNIT => Public.Tables.Get<SUNIT>("SUNIT");
    public SALEBEST SALEBEST => Public.Tables.Get<SALEBEST>("SALEBEST");
    public ASSORTVRAGEN ASSORTVRAGEN => Public.Tables.Get<ASSORTVRAGEN>("ASSORTVRAGEN");
    public COMMCHECK COMMCHECK => Public.Tables.Get<COMMCHECK>("COMMCHECK");
    public SUGGESTION SUGGESTION => Public.Tables.Get<SUGGESTION>("SUGGESTION");
    public DEBINETVW DEBINETVW => Public.Tables.Get<DEBINETVW>("DEBINETVW");
    public WMSCROSSDOCK WMSCROSSDOCK => Public.Tables.Get<WMSCROSSDOCK>("WMSCROSSDOCK");
    public FUSTDATA FUSTDATA => Public.Tables.Get<FUSTDATA>("FUSTDATA");
    public BARCEINDC BARCEINDC => Public.Tables.Get<BARCEINDC>("BARCEINDC");
    public FACTLOG FACTLOG => Public.Tables.Get<FACTLOG>("FACTLOG");
    public OPENPOSTLOG OPENPOSTLOG => Public.Tables.Get<OPENPOSTLOG>("OPENPOSTLOG");
    public FUSTLAND FUSTLAND => Public.Tables.Get<FUSTLAND>("FUSTLAND");
    public BOEKETCAT BOEKETCAT => Public.Tables.Get<BOEKETCAT>("BOEKETCAT");
    public MODINFO MODINFO => Public.Tables.Get<MODINFO>("MODINFO");
    public ALTARTIKEL ALTARTIKEL => Public.Tables.Get<ALTARTIKEL>("ALTARTIKEL");
    /// <summary>
    /// ArtikelKwekerArtikel is the only key here written in mixed case. It is passed exactly as
    /// written, and this class makes no change to its case, so the literal and the type name must
    /// keep this spelling.
    /// </summary>
    public ArtikelKwekerArtikel ArtikelKwekerArtikel => Public.Tables.Get<ArtikelKwekerArtikel>("ArtikelKwekerArtikel");
    public CCBETAAL CCBETAAL => Public.Tables.Get<CCBETAAL>("CCBETAAL");
    public INPAKTYPE INPAKTYPE => Public.Tables.Get<INPAKTYPE>("INPAKTYPE");
    public AFBOEKLOG AFBOEKLOG => Public.Tables.Get<AFBOEKLOG>("AFBOEKLOG");
    public AANVKAR AANVKAR => Public.Tables.Get<AANVKAR>("AANVKAR");
    public EXLOCATIE EXLOCATIE => Public.Tables.Get<EXLOCATIE>("EXLOCATIE");
    public VOORKOLOM VOORKOLOM => Public.Tables.Get<VOORKOLOM>("VOORKOLOM");
    public DEBTOUR DEBTOUR => Public.Tables.Get<DEBTOUR>("DEBTOUR");
    public VERKOOPGEB VERKOOPGEB => Public.Tables.Get<VERKOOPGEB>("VERKOOPGEB");
    public USERBOX USERBOX => Public.Tables.Get<USERBOX>("USERBOX");
    public FCKENMERK FCKENMERK => Public.Tables.Get<FCKENMERK>("FCKENMERK");
    public FXREGELS FXREGELS => Public.Tables.Get<FXREGELS>("FXREGELS");
    public EKTCSV EKTCSV => Public.Tables.Get<EKTCSV>("EKTCSV");
    public EKTCSVSET EKTCSVSET => Public.Tables.Get<EKTCSVSET>("EKTCSVSET");
    public VERPMAT VERPMAT => Public.Tables.Get<VERPMAT>("VERPMAT");
    public MATREG MATREG => Public.Tables.Get<MATREG>("MATREG");
    public PRINTGROEP PRINTGROEP => Public.Tables.Get<PRINTGROEP>("PRINTGROEP");
    public ALTSCHEMA ALTSCHEMA => Public.Tables.Get<ALTSCHEMA>("ALTSCHEMA");
    public ALTPERDAG ALTPERDAG => Public.Tables.Get<ALTPERDAG>("ALTPERDAG");
    public ALTPERDAT ALTPERDAT => Public.Tables.Get<ALTPERDAT>("ALTPERDAT");
    public VRDLOCATIE VRDLOCATIE => Public.Tables.Get<VRDLOCATIE>("VRDLOCATIE");
    public PRSGRPREG PRSGRPREG => Public.Tables.Get<PRSGRPREG>("PRSGRPREG");
    public PRSGRPREL PRSGRPREL => Public.Tables.Get<PRSGRPREL>("PRSGRPREL");
    public DEBINVOIC DEBINVOIC => Public.Tables.Get<DEBINVOIC>("DEBINVOIC");
    public SALECATGRP SALECATGRP => Public.Tables.Get<SALECATGRP>("SALECATGRP");
    public SALECATREL SALECATREL => Public.Tables.Get<SALECATREL>("SALECATREL");
    public EXTRAFOTO EXTRAFOTO => Public.Tables.Get<EXTRAFOTO>("EXTRAFOTO");
    public ORDERKPLOG ORDERKPLOG => Public.Tables.Get<ORDERKPLOG>("ORDERKPLOG");
    public TRANSHUBL TRANSHUBL => Public.Tables.Get<TRANSHUBL>("TRANSHUBL");
    public SPECDAGSCH SPECDAGSCH => Public.Tables.Get<SPECDAGSCH>("SPECDAGSCH");
    public DEBDATPTR DEBDATPTR => Public.Tables.Get<DEBDATPTR>("DEBDATPTR");
    public HUBDATPTR HUBDATPTR => Public.Tables.Get<HUBDATPTR>("HUBDATPTR");
    public PKSSCHEMA PKSSCHEMA => Public.Tables.Get<PKSSCHEMA>("PKSSCHEMA");
    public PTKORTSTAF PTKORTSTAF => Public.Tables.Get<PTKORTSTAF>("PTKORTSTAF");
    public HANDGROEP HANDGROEP => Public.Tables.Get<HANDGROEP>("HANDGROEP");
    public HANDGRPREL HANDGRPREL => Public.Tables.Get<HANDGRPREL>("HANDGRPREL");
    public REDENACCF REDENACCF => Public.Tables.Get<REDENACCF>("REDENACCF");
    public VERTKALSET VERTKALSET => Public.Tables.Get<VERTKALSET>("VERTKALSET");
    public FCVF FCVF => Public.Tables.Get<FCVF>("FCVF");
    public DEBBARCODE DEBBARCODE => Public.Tables.Get<DEBBARCODE>("DEBBARCODE");
    public PRINTTIMER PRINTTIMER => Public.Tables.Get<PRINTTIMER>("PRINTTIMER");
    public IMPACODE IMPACODE => Public.Tables.Get<IMPACODE>("IMPACODE");
    public DEBPRIJS DEBPRIJS => Public.Tables.Get<DEBPRIJS>("DEBPRIJS");
    public WEBBETAALLOG WEBBETAALLOG => Public.Tables.Get<WEBBETAALLOG>("WEBBETAALLOG");
    public FACTCAT FACTCAT => Public.Tables.Get<FACTCAT>("FACTCAT");
    /// <summary>
    /// DEB2 is the only key containing a digit. Like the others, it is an ordinary string passed
    /// unchanged to Get, so nothing special happens for it in this class.
    /// </summary>
    public DEB2 DEB2 => Public.Tables.Get<DEB2>("DEB2");
    public BERFACTVRD BERFACTVRD => Public.Tables.Get<BERFACTVRD>("BERFACTVRD");
    /// <summary>
    /// Any new table property follows the same one-line form inside these braces: a type, a
    /// property and a matching literal. No key appears twice in the list, so each property asks for
    /// a different entry. Reusing a key would give two properties that request the same entry.
    /// </summary>
    public BARCODECONFIG BARCODECONFIG => Public.Tables.Get<BARCODECONFIG>("BARCODECONFIG");
}
