/*
 * Exposes a block of named tables on the ZenviLio database class as typed, read-only properties.
 * Each property fetches its table when it is read, by asking Public.Tables for the entry whose
 * name equals the property's own name and whose type is the property's type. The class is partial,
 * so these members join the rest of ZenviLio's definition and use its Public member. Nothing is
 * stored here, and the properties neither call nor depend on one another, so they can be read in
 * any order.
 */
using ZenviLio;

namespace Pelvirel.Data.Meta;

public partial class ZenviLio : Database
{
  /// <summary>
  /// The key string comes from nameof, which the compiler turns into the literal "LEVFORMULE".
  /// Because the property and its type share that name, the key is the same whichever of the two
  /// nameof binds to. Renaming the type or the property with a refactoring tool also changes this
  /// key. The new name must then match the name under which Public.Tables holds the table, or the
  /// lookup asks for a different entry.
  /// </summary>
  public LEVFORMULE LEVFORMULE { get => Public.Tables.Get<LEVFORMULE>(nameof(LEVFORMULE)); }
  /// <summary>
  /// No backing field exists, so every read of this or any sibling property runs Get again. Code
  /// that uses the same table many times in a loop can read the property once into a local instead
  /// of repeating the lookup on each pass.
  /// </summary>
  public LEVFUSTVRD LEVFUSTVRD { get => Public.Tables.Get<LEVFUSTVRD>(nameof(LEVFUSTVRD)); }
  /// <summary>
  /// The generic argument fixes the static type that is returned, so callers get a LEVGPKPL without
  /// a cast of their own. Whatever Get produces, including its result for a name it does not hold,
  /// is handed straight to the caller, since the getter adds no check of its own.
  /// </summary>
  public LEVGPKPL LEVGPKPL { get => Public.Tables.Get<LEVGPKPL>(nameof(LEVGPKPL)); }
  public LEVGROEP LEVGROEP { get => Public.Tables.Get<LEVGROEP>(nameof(LEVGROEP)); }
  public LEVHAND LEVHAND { get => Public.Tables.Get<LEVHAND>(nameof(LEVHAND)); }
  public LEVLOC LEVLOC { get => Public.Tables.Get<LEVLOC>(nameof(LEVLOC)); }
  public LIDSTAAT LIDSTAAT { get => Public.Tables.Get<LIDSTAAT>(nameof(LIDSTAAT)); }
  public LIJNGRP LIJNGRP { get => Public.Tables.Get<LIJNGRP>(nameof(LIJNGRP)); }
  public LINKBARC LINKBARC { get => Public.Tables.Get<LINKBARC>(nameof(LINKBARC)); }
  /// <summary>
  /// Only a getter is declared. Assigning to LOCATIE, or to any other table property in this block,
  /// fails to compile, so these properties offer no way to replace a table.
  /// </summary>
  public LOCATIE LOCATIE { get => Public.Tables.Get<LOCATIE>(nameof(LOCATIE)); }
  public LOCBEZET LOCBEZET { get => Public.Tables.Get<LOCBEZET>(nameof(LOCBEZET)); }
  public LOCLOCK LOCLOCK { get => Public.Tables.Get<LOCLOCK>(nameof(LOCLOCK)); }
  public LOGPARTIJ LOGPARTIJ { get => Public.Tables.Get<LOGPARTIJ>(nameof(LOGPARTIJ)); }
  public LYNVERDEEL LYNVERDEEL { get => Public.Tables.Get<LYNVERDEEL>(nameof(LYNVERDEEL)); }
  public MACHINEINFO MACHINEINFO { get => Public.Tables.Get<MACHINEINFO>(nameof(MACHINEINFO)); }
  public MARKTPRIJS MARKTPRIJS { get => Public.Tables.Get<MARKTPRIJS>(nameof(MARKTPRIJS)); }
  public MESSAGE MESSAGE { get => Public.Tables.Get<MESSAGE>(nameof(MESSAGE)); }
  public MISACTIE MISACTIE { get => Public.Tables.Get<MISACTIE>(nameof(MISACTIE)); }
  public MISDOSITEM MISDOSITEM { get => Public.Tables.Get<MISDOSITEM>(nameof(MISDOSITEM)); }
  public MNGMTINFO MNGMTINFO { get => Public.Tables.Get<MNGMTINFO>(nameof(MNGMTINFO)); }
  public MOBILE MOBILE { get => Public.Tables.Get<MOBILE>(nameof(MOBILE)); }
  public OGPROD OGPROD { get => Public.Tables.Get<OGPROD>(nameof(OGPROD)); }
  public OMBOSHAND OMBOSHAND { get => Public.Tables.Get<OMBOSHAND>(nameof(OMBOSHAND)); }
  public OPENPOST OPENPOST { get => Public.Tables.Get<OPENPOST>(nameof(OPENPOST)); }
  public OPSLAG OPSLAG { get => Public.Tables.Get<OPSLAG>(nameof(OPSLAG)); }
  public ORDCREDIT ORDCREDIT { get => Public.Tables.Get<ORDCREDIT>(nameof(ORDCREDIT)); }
  public ORDERKK ORDERKK { get => Public.Tables.Get<ORDERKK>(nameof(ORDERKK)); }
  public ORDERKOP ORDERKOP { get => Public.Tables.Get<ORDERKOP>(nameof(ORDERKOP)); }
  public ORDERKOPA ORDERKOPA { get => Public.Tables.Get<ORDERKOPA>(nameof(ORDERKOPA)); }
  public ORDERLOCK ORDERLOCK { get => Public.Tables.Get<ORDERLOCK>(nameof(ORDERLOCK)); }
  public ORDERMOVE ORDERMOVE { get => Public.Tables.Get<ORDERMOVE>(nameof(ORDERMOVE)); }
  public ORDERNUM ORDERNUM { get => Public.Tables.Get<ORDERNUM>(nameof(ORDERNUM)); }
  public ORDERREG ORDERREG { get => Public.Tables.Get<ORDERREG>(nameof(ORDERREG)); }
  public ORDNRS ORDNRS { get => Public.Tables.Get<ORDNRS>(nameof(ORDNRS)); }
  public ORDNUMKOP ORDNUMKOP { get => Public.Tables.Get<ORDNUMKOP>(nameof(ORDNUMKOP)); }
  public ORDSORT ORDSORT { get => Public.Tables.Get<ORDSORT>(nameof(ORDSORT)); }
  public PAKLBARC PAKLBARC { get => Public.Tables.Get<PAKLBARC>(nameof(PAKLBARC)); }
  public PARTHAND PARTHAND { get => Public.Tables.Get<PARTHAND>(nameof(PARTHAND)); }
  /// <summary>
  /// PARTIJ and the PARTIJ-prefixed properties after it are independent lookups with separate keys
  /// and types. Sharing a prefix creates no link between them in this code.
  /// </summary>
  public PARTIJ PARTIJ { get => Public.Tables.Get<PARTIJ>(nameof(PARTIJ)); }
  public PARTIJDEB PARTIJDEB { get => Public.Tables.Get<PARTIJDEB>(nameof(PARTIJDEB)); }
  public PARTIJHAND PARTIJHAND { get => Public.Tables.Get<PARTIJHAND>(nameof(PARTIJHAND)); }
  public PARTIJLINK PARTIJLINK { get => Public.Tables.Get<PARTIJLINK>(nameof(PARTIJLINK)); }
  public PARTIJLOC PARTIJLOC { get => Public.Tables.Get<PARTIJLOC>(nameof(PARTIJLOC)); }
  public PARTIJLOG PARTIJLOG { get => Public.Tables.Get<PARTIJLOG>(nameof(PARTIJLOG)); }
  public PARTIJMARK PARTIJMARK { get => Public.Tables.Get<PARTIJMARK>(nameof(PARTIJMARK)); }
  public PARTIJOPSLOG PARTIJOPSLOG { get => Public.Tables.Get<PARTIJOPSLOG>(nameof(PARTIJOPSLOG)); }
  public PARTIJRESULTATEN PARTIJRESULTATEN { get => Public.Tables.Get<PARTIJRESULTATEN>(nameof(PARTIJRESULTATEN)); }
  public PARTIJTEMPL PARTIJTEMPL { get => Public.Tables.Get<PARTIJTEMPL>(nameof(PARTIJTEMPL)); }
  public PARTIJVERT PARTIJVERT { get => Public.Tables.Get<PARTIJVERT>(nameof(PARTIJVERT)); }
  public PARTIJVERKLIMIT PARTIJVERKLIMIT { get => Public.Tables.Get<PARTIJVERKLIMIT>(nameof(PARTIJVERKLIMIT)); }
  public PARTINKPRS PARTINKPRS { get => Public.Tables.Get<PARTINKPRS>(nameof(PARTINKPRS)); }
  public PARTMUTS PARTMUTS { get => Public.Tables.Get<PARTMUTS>(nameof(PARTMUTS)); }
  public PARTPRSLOG PARTPRSLOG { get => Public.Tables.Get<PARTPRSLOG>(nameof(PARTPRSLOG)); }
  public PARTSGART PARTSGART { get => Public.Tables.Get<PARTSGART>(nameof(PARTSGART)); }
  public PARTTRAN PARTTRAN { get => Public.Tables.Get<PARTTRAN>(nameof(PARTTRAN)); }
  public PDASTATUS PDASTATUS { get => Public.Tables.Get<PDASTATUS>(nameof(PDASTATUS)); }
  public PDNRS PDNRS { get => Public.Tables.Get<PDNRS>(nameof(PDNRS)); }
  public PERIODE PERIODE { get => Public.Tables.Get<PERIODE>(nameof(PERIODE)); }
  public PKTOE PKTOE { get => Public.Tables.Get<PKTOE>(nameof(PKTOE)); }
  public PLANTVOL PLANTVOL { get => Public.Tables.Get<PLANTVOL>(nameof(PLANTVOL)); }
  public POTDEB POTDEB { get => Public.Tables.Get<POTDEB>(nameof(POTDEB)); }
  public PREASSORT PREASSORT { get => Public.Tables.Get<PREASSORT>(nameof(PREASSORT)); }
  public PRINTLAY PRINTLAY { get => Public.Tables.Get<PRINTLAY>(nameof(PRINTLAY)); }
  public PRIORITEIT PRIORITEIT { get => Public.Tables.Get<PRIORITEIT>(nameof(PRIORITEIT)); }
  public PROFCAT PROFCAT { get => Public.Tables.Get<PROFCAT>(nameof(PROFCAT)); }
  public PROFFIELDS PROFFIELDS { get => Public.Tables.Get<PROFFIELDS>(nameof(PROFFIELDS)); }
  public PROFIEL PROFIEL { get => Public.Tables.Get<PROFIEL>(nameof(PROFIEL)); }
  public PROFIELDEB PROFIELDEB { get => Public.Tables.Get<PROFIELDEB>(nameof(PROFIELDEB)); }
  public PROFVALUES PROFVALUES { get => Public.Tables.Get<PROFVALUES>(nameof(PROFVALUES)); }
  public PROJECT PROJECT { get => Public.Tables.Get<PROJECT>(nameof(PROJECT)); }
  public PROPACT PROPACT { get => Public.Tables.Get<PROPACT>(nameof(PROPACT)); }
  public PROPCONF PROPCONF { get => Public.Tables.Get<PROPCONF>(nameof(PROPCONF)); }
  public PROSTAPPEN PROSTAPPEN { get => Public.Tables.Get<PROSTAPPEN>(nameof(PROSTAPPEN)); }
  public PSTAFFEL PSTAFFEL { get => Public.Tables.Get<PSTAFFEL>(nameof(PSTAFFEL)); }
  public PTLOCSCAN PTLOCSCAN { get => Public.Tables.Get<PTLOCSCAN>(nameof(PTLOCSCAN)); }
  public PWCHG PWCHG { get => Public.Tables.Get<PWCHG>(nameof(PWCHG)); }
  public QUERY QUERY { get => Public.Tables.Get<QUERY>(nameof(QUERY)); }
  public QUERYPARAM QUERYPARAM { get => Public.Tables.Get<QUERYPARAM>(nameof(QUERYPARAM)); }
  public RANGERULES RANGERULES { get => Public.Tables.Get<RANGERULES>(nameof(RANGERULES)); }
  public RDP RDP { get => Public.Tables.Get<RDP>(nameof(RDP)); }
  /// <summary>
  /// nameof keeps the underscore, so the key is exactly "S_CODE", and the same holds for VAL_ISO
  /// further down. A rename that drops or changes the underscore changes the requested name in the
  /// same way.
  /// </summary>
  public S_CODE S_CODE { get => Public.Tables.Get<S_CODE>(nameof(S_CODE)); }
  public S_HIST S_HIST { get => Public.Tables.Get<S_HIST>(nameof(S_HIST)); }
  public SCANGRP SCANGRP { get => Public.Tables.Get<SCANGRP>(nameof(SCANGRP)); }
  public SCANKOP SCANKOP { get => Public.Tables.Get<SCANKOP>(nameof(SCANKOP)); }
  public SGART SGART { get => Public.Tables.Get<SGART>(nameof(SGART)); }
  public SJABLOON SJABLOON { get => Public.Tables.Get<SJABLOON>(nameof(SJABLOON)); }
  public SJABLOONKOP SJABLOONKOP { get => Public.Tables.Get<SJABLOONKOP>(nameof(SJABLOONKOP)); }
  public SLOTPLT SLOTPLT { get => Public.Tables.Get<SLOTPLT>(nameof(SLOTPLT)); }
  public SORTCOLOR SORTCOLOR { get => Public.Tables.Get<SORTCOLOR>(nameof(SORTCOLOR)); }
  public SPECDAGEN SPECDAGEN { get => Public.Tables.Get<SPECDAGEN>(nameof(SPECDAGEN)); }
  public SPLITS SPLITS { get => Public.Tables.Get<SPLITS>(nameof(SPLITS)); }
  public SPLITSDAT SPLITSDAT { get => Public.Tables.Get<SPLITSDAT>(nameof(SPLITSDAT)); }
  public SQLCONNS SQLCONNS { get => Public.Tables.Get<SQLCONNS>(nameof(SQLCONNS)); }
  public STAFFEL STAFFEL { get => Public.Tables.Get<STAFFEL>(nameof(STAFFEL)); }
  public STAFFELKOP STAFFELKOP { get => Public.Tables.Get<STAFFELKOP>(nameof(STAFFELKOP)); }
  public STAPLINK STAPLINK { get => Public.Tables.Get<STAPLINK>(nameof(STAPLINK)); }
  public STATCODE STATCODE { get => Public.Tables.Get<STATCODE>(nameof(STATCODE)); }
  public STATUS STATUS { get => Public.Tables.Get<STATUS>(nameof(STATUS)); }
  public STRAAT STRAAT { get => Public.Tables.Get<STRAAT>(nameof(STRAAT)); }
  public SUBFOTO SUBFOTO { get => Public.Tables.Get<SUBFOTO>(nameof(SUBFOTO)); }
  public SYSLONG SYSLONG { get => Public.Tables.Get<SYSLONG>(nameof(SYSLONG)); }
  public TAAL TAAL { get => Public.Tables.Get<TAAL>(nameof(TAAL)); }
  public TAKEN TAKEN { get => Public.Tables.Get<TAKEN>(nameof(TAKEN)); }
  public TELEOPSL TELEOPSL { get => Public.Tables.Get<TELEOPSL>(nameof(TELEOPSL)); }
  public TELONTVANG TELONTVANG { get => Public.Tables.Get<TELONTVANG>(nameof(TELONTVANG)); }
  public TEMPLATE TEMPLATE { get => Public.Tables.Get<TEMPLATE>(nameof(TEMPLATE)); }
  public TIJD TIJD { get => Public.Tables.Get<TIJD>(nameof(TIJD)); }
  public TIJDEN TIJDEN { get => Public.Tables.Get<TIJDEN>(nameof(TIJDEN)); }
  public TIMERLOG TIMERLOG { get => Public.Tables.Get<TIMERLOG>(nameof(TIMERLOG)); }
  public TIMERMSN TIMERMSN { get => Public.Tables.Get<TIMERMSN>(nameof(TIMERMSN)); }
  public TIMERQUEUE TIMERQUEUE { get => Public.Tables.Get<TIMERQUEUE>(nameof(TIMERQUEUE)); }
  public TOMTOM TOMTOM { get => Public.Tables.Get<TOMTOM>(nameof(TOMTOM)); }
  public TRANCODE TRANCODE { get => Public.Tables.Get<TRANCODE>(nameof(TRANCODE)); }
  public TRANSPTR TRANSPTR { get => Public.Tables.Get<TRANSPTR>(nameof(TRANSPTR)); }
  public TRANSROUTE TRANSROUTE { get => Public.Tables.Get<TRANSROUTE>(nameof(TRANSROUTE)); }
  public TRANSSCAN TRANSSCAN { get => Public.Tables.Get<TRANSSCAN>(nameof(TRANSSCAN)); }
  public TRANSWIJZE TRANSWIJZE { get => Public.Tables.Get<TRANSWIJZE>(nameof(TRANSWIJZE)); }
  public USERDEB USERDEB { get => Public.Tables.Get<USERDEB>(nameof(USERDEB)); }
  public USERFINC USERFINC { get => Public.Tables.Get<USERFINC>(nameof(USERFINC)); }
  public USERGROEP USERGROEP { get => Public.Tables.Get<USERGROEP>(nameof(USERGROEP)); }
  public USERINFO USERINFO { get => Public.Tables.Get<USERINFO>(nameof(USERINFO)); }
  public USERPLAN USERPLAN { get => Public.Tables.Get<USERPLAN>(nameof(USERPLAN)); }
  public USERS USERS { get => Public.Tables.Get<USERS>(nameof(USERS)); }
  public USERUSRGRP USERUSRGRP { get => Public.Tables.Get<USERUSRGRP>(nameof(USERUSRGRP)); }
  public USRDEBSJAB USRDEBSJAB { get => Public.Tables.Get<USRDEBSJAB>(nameof(USRDEBSJAB)); }
  public USREMACC USREMACC { get => Public.Tables.Get<USREMACC>(nameof(USREMACC)); }
  public USRLG USRLG { get => Public.Tables.Get<USRLG>(nameof(USRLG)); }
  public USRZOEKFAV USRZOEKFAV { get => Public.Tables.Get<USRZOEKFAV>(nameof(USRZOEKFAV)); }
  public VAL_ISO VAL_ISO { get => Public.Tables.Get<VAL_ISO>(nameof(VAL_ISO)); }
  public VALUTA VALUTA { get => Public.Tables.Get<VALUTA>(nameof(VALUTA)); }
  public VARKOST VARKOST { get => Public.Tables.Get<VARKOST>(nameof(VARKOST)); }
  public VBNARTGRP VBNARTGRP { get => Public.Tables.Get<VBNARTGRP>(nameof(VBNARTGRP)); }
  public VBNARTIKEL VBNARTIKEL { get => Public.Tables.Get<VBNARTIKEL>(nameof(VBNARTIKEL)); }
  public VBNCULTI VBNCULTI { get => Public.Tables.Get<VBNCULTI>(nameof(VBNCULTI)); }
  public VBNGENUS VBNGENUS { get => Public.Tables.Get<VBNGENUS>(nameof(VBNGENUS)); }
  public VBNGEWAS VBNGEWAS { get => Public.Tables.Get<VBNGEWAS>(nameof(VBNGEWAS)); }
  public VBNSOORT VBNSOORT { get => Public.Tables.Get<VBNSOORT>(nameof(VBNSOORT)); }
  public VBNSORTWAARDE VBNSORTWAARDE { get => Public.Tables.Get<VBNSORTWAARDE>(nameof(VBNSORTWAARDE)); }
  public VBNVERTAAL VBNVERTAAL { get => Public.Tables.Get<VBNVERTAAL>(nameof(VBNVERTAAL)); }
  public VEILART VEILART { get => Public.Tables.Get<VEILART>(nameof(VEILART)); }
  /// <summary>
  /// VEILGROEP and VEILGRP on the next line are two distinct properties with distinct keys and
  /// types, not two names for one table.
  /// </summary>
  public VEILGROEP VEILGROEP { get => Public.Tables.Get<VEILGROEP>(nameof(VEILGROEP)); }
  public VEILGRP VEILGRP { get => Public.Tables.Get<VEILGRP>(nameof(VEILGRP)); }
  public VEILING VEILING { get => Public.Tables.Get<VEILING>(nameof(VEILING)); }
  /// <summary>
  /// Declaration order has no effect on behaviour. VERDCONTR placed after VERDMIX breaks the
  /// alphabetical run, but each property is found only by its own name, so a new one can be
  /// inserted anywhere.
  /// </summary>
  public VERDBOS VERDBOS { get => Public.Tables.Get<VERDBOS>(nameof(VERDBOS)); }
  public VERDMIX VERDMIX { get => Public.Tables.Get<VERDMIX>(nameof(VERDMIX)); }
  public VERDCONTR VERDCONTR { get => Public.Tables.Get<VERDCONTR>(nameof(VERDCONTR)); }
  public VERDEEL VERDEEL { get => Public.Tables.Get<VERDEEL>(nameof(VERDEEL)); }
  public VERDEELKOP VERDEELKOP { get => Public.Tables.Get<VERDEELKOP>(nameof(VERDEELKOP)); }
  public VERDLOC VERDLOC { get => Public.Tables.Get<VERDLOC>(nameof(VERDLOC)); }
  public VERDLOCKOP VERDLOCKOP { get => Public.Tables.Get<VERDLOCKOP>(nameof(VERDLOCKOP)); }
  public VERDPRSLOG VERDPRSLOG { get => Public.Tables.Get<VERDPRSLOG>(nameof(VERDPRSLOG)); }
  public VERKGEB VERKGEB { get => Public.Tables.Get<VERKGEB>(nameof(VERKGEB)); }
  public VERKGPKPL VERKGPKPL { get => Public.Tables.Get<VERKGPKPL>(nameof(VERKGPKPL)); }
  public VERKGROEP VERKGROEP { get => Public.Tables.Get<VERKGROEP>(nameof(VERKGROEP)); }
  /// <summary>
  /// A new table in this name range takes one more line of the same shape. The name appears in four
  /// places: property type, property name, generic argument and nameof. All four must agree for the
  /// requested key and the returned type to match.
  /// </summary>
  public VERKINFO VERKINFO { get => Public.Tables.Get<VERKINFO>(nameof(VERKINFO)); }
}
