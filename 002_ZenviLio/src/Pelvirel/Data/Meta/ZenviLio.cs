/*
 * Exposes tables from the database's public schema as typed, read-only properties on the partial
 * ZenviLio class, which derives from Database. Each property, when read, calls
 * this.Public.Tables.Get with the property's own name as the key and the matching global::ZenviLio
 * type as the generic argument. Callers can therefore write db.ARTIKEL instead of passing a string
 * and a type themselves. The class keeps no fields for the tables, only one settable flag. The
 * accessors share nothing but this.Public and do not depend on each other, so they can be read in
 * any order and listed in any order.
 */
namespace Pelvirel.Data.Meta;

public partial class ZenviLio : Database {



    /// <summary>
    /// Auto-property with no initializer, so it starts false on each new instance and keeps
    /// whatever value a caller last set. None of the table accessors below read it, so changing it
    /// does not affect which table object they return.
    /// </summary>
    public bool PartijTxt2IndexWijzigen { get; set; }

    /// <summary>
    /// Every accessor below follows the same pattern. The lookup key comes from nameof, so it is
    /// always the property's own name. Renaming a property therefore changes which table it
    /// fetches, and the name must keep matching the table in the public schema exactly, including
    /// case and underscores. The global:: qualifier matters because this class is itself called
    /// ZenviLio. Without it, ZenviLio.AANBDEB would bind to a member of this class
    /// instead of the table type in the root ZenviLio namespace or type.
    /// </summary>
    public global::ZenviLio.AANBDEB AANBDEB => this.Public.Tables.Get<global::ZenviLio.AANBDEB>(nameof(AANBDEB));

    /// <summary>
    /// Like every accessor here, this one has only a getter, so no caller can replace the table
    /// through the property. Each read evaluates this.Public again and calls Get again, rather than
    /// returning a value stored in the class.
    /// </summary>
    public global::ZenviLio.AANBKOP AANBKOP => this.Public.Tables.Get<global::ZenviLio.AANBKOP>(nameof(AANBKOP));

    /// <summary>
    /// Traced through: the compiler turns nameof(AANBREG) into the constant string "AANBREG", so
    /// reading this property is the same call as Get&lt;global::ZenviLio.AANBREG&gt;("AANBREG"). No
    /// reflection or string building happens at run time.
    /// </summary>
    public global::ZenviLio.AANBREG AANBREG => this.Public.Tables.Get<global::ZenviLio.AANBREG>(nameof(AANBREG));

    /// <summary>
    /// The same identifier appears three times: as the property type, the generic argument and the
    /// nameof operand. All three must stay in step, because editing only one of them breaks the
    /// pairing between the requested name and the type it is requested as.
    /// </summary>
    public global::ZenviLio.AANTSTAFF AANTSTAFF => this.Public.Tables.Get<global::ZenviLio.AANTSTAFF>(nameof(AANTSTAFF));

    /// <summary>
    /// AANTSTAFKP differs from AANTSTAFF only in its last letters. Since the key is the exact
    /// identifier text, the two properties pass different strings, and a one-letter slip in either
    /// name asks for a different table name.
    /// </summary>
    public global::ZenviLio.AANTSTAFKP AANTSTAFKP => this.Public.Tables.Get<global::ZenviLio.AANTSTAFKP>(nameof(AANTSTAFKP));

    public global::ZenviLio.AANVHAND AANVHAND => this.Public.Tables.Get<global::ZenviLio.AANVHAND>(nameof(AANVHAND));

    public global::ZenviLio.AANVOER AANVOER => this.Public.Tables.Get<global::ZenviLio.AANVOER>(nameof(AANVOER));

    public global::ZenviLio.AANVOERKOP AANVOERKOP => this.Public.Tables.Get<global::ZenviLio.AANVOERKOP>(nameof(AANVOERKOP));

    public global::ZenviLio.AANVOPSL AANVOPSL => this.Public.Tables.Get<global::ZenviLio.AANVOPSL>(nameof(AANVOPSL));

    public global::ZenviLio.AANVSTAFF AANVSTAFF => this.Public.Tables.Get<global::ZenviLio.AANVSTAFF>(nameof(AANVSTAFF));

    public global::ZenviLio.AANVSTAFKP AANVSTAFKP => this.Public.Tables.Get<global::ZenviLio.AANVSTAFKP>(nameof(AANVSTAFKP));

    /// <summary>
    /// The ACC-prefixed entries from here on each look up their own full name. Nothing in this
    /// class groups them or resolves them together.
    /// </summary>
    public global::ZenviLio.ACCDEB ACCDEB => this.Public.Tables.Get<global::ZenviLio.ACCDEB>(nameof(ACCDEB));

    public global::ZenviLio.ACCFACCRED ACCFACCRED => this.Public.Tables.Get<global::ZenviLio.ACCFACCRED>(nameof(ACCFACCRED));

    public global::ZenviLio.ACCFACTUUR ACCFACTUUR => this.Public.Tables.Get<global::ZenviLio.ACCFACTUUR>(nameof(ACCFACTUUR));

    public global::ZenviLio.ACCFUST ACCFUST => this.Public.Tables.Get<global::ZenviLio.ACCFUST>(nameof(ACCFUST));

    public global::ZenviLio.ACCFUSTLOG ACCFUSTLOG => this.Public.Tables.Get<global::ZenviLio.ACCFUSTLOG>(nameof(ACCFUSTLOG));

    public global::ZenviLio.ACCINKHIST ACCINKHIST => this.Public.Tables.Get<global::ZenviLio.ACCINKHIST>(nameof(ACCINKHIST));

    public global::ZenviLio.ACCLEVBESTVERD ACCLEVBESTVERD => this.Public.Tables.Get<global::ZenviLio.ACCLEVBESTVERD>(nameof(ACCLEVBESTVERD));

    public global::ZenviLio.ACCTRANSP ACCTRANSP => this.Public.Tables.Get<global::ZenviLio.ACCTRANSP>(nameof(ACCTRANSP));

    /// <summary>
    /// ACTIV and the seven entries after it (ACTIVA, ACTIVL, ACTIVV, ACTIVD, ACTIVG, ACTIVM,
    /// ACTIVWT) pass eight different strings. ACTIV's key is exactly "ACTIV", so reading it is not
    /// a shared lookup for the suffixed names.
    /// </summary>
    public global::ZenviLio.ACTIV ACTIV => this.Public.Tables.Get<global::ZenviLio.ACTIV>(nameof(ACTIV));

    public global::ZenviLio.ACTIVA ACTIVA => this.Public.Tables.Get<global::ZenviLio.ACTIVA>(nameof(ACTIVA));

    public global::ZenviLio.ACTIVL ACTIVL => this.Public.Tables.Get<global::ZenviLio.ACTIVL>(nameof(ACTIVL));

    public global::ZenviLio.ACTIVV ACTIVV => this.Public.Tables.Get<global::ZenviLio.ACTIVV>(nameof(ACTIVV));

    public global::ZenviLio.ACTIVD ACTIVD => this.Public.Tables.Get<global::ZenviLio.ACTIVD>(nameof(ACTIVD));

    public global::ZenviLio.ACTIVG ACTIVG => this.Public.Tables.Get<global::ZenviLio.ACTIVG>(nameof(ACTIVG));

    public global::ZenviLio.ACTIVM ACTIVM => this.Public.Tables.Get<global::ZenviLio.ACTIVM>(nameof(ACTIVM));

    public global::ZenviLio.ACTIVWT ACTIVWT => this.Public.Tables.Get<global::ZenviLio.ACTIVWT>(nameof(ACTIVWT));

    public global::ZenviLio.AFDELING AFDELING => this.Public.Tables.Get<global::ZenviLio.AFDELING>(nameof(AFDELING));

    public global::ZenviLio.AGENDA AGENDA => this.Public.Tables.Get<global::ZenviLio.AGENDA>(nameof(AGENDA));

    public global::ZenviLio.AGENDAUSER AGENDAUSER => this.Public.Tables.Get<global::ZenviLio.AGENDAUSER>(nameof(AGENDAUSER));

    public global::ZenviLio.AGVELEN AGVELEN => this.Public.Tables.Get<global::ZenviLio.AGVELEN>(nameof(AGVELEN));

    public global::ZenviLio.ALGFORMCOD ALGFORMCOD => this.Public.Tables.Get<global::ZenviLio.ALGFORMCOD>(nameof(ALGFORMCOD));

    public global::ZenviLio.ARTGRPLD ARTGRPLD => this.Public.Tables.Get<global::ZenviLio.ARTGRPLD>(nameof(ARTGRPLD));

    public global::ZenviLio.ARTGRPLDD ARTGRPLDD => this.Public.Tables.Get<global::ZenviLio.ARTGRPLDD>(nameof(ARTGRPLDD));

    public global::ZenviLio.ARTIKBAR ARTIKBAR => this.Public.Tables.Get<global::ZenviLio.ARTIKBAR>(nameof(ARTIKBAR));

    /// <summary>
    /// A read such as db.ARTIKEL, where db is an instance of this class, returns whatever Get
    /// yields for the key "ARTIKEL". The accessor adds no filtering, copying or wrapping of its
    /// own.
    /// </summary>
    public global::ZenviLio.ARTIKEL ARTIKEL => this.Public.Tables.Get<global::ZenviLio.ARTIKEL>(nameof(ARTIKEL));

    public global::ZenviLio.ARTIKGRP ARTIKGRP => this.Public.Tables.Get<global::ZenviLio.ARTIKGRP>(nameof(ARTIKGRP));

    public global::ZenviLio.ARTINFO ARTINFO => this.Public.Tables.Get<global::ZenviLio.ARTINFO>(nameof(ARTINFO));

    public global::ZenviLio.ARTNRVEILG ARTNRVEILG => this.Public.Tables.Get<global::ZenviLio.ARTNRVEILG>(nameof(ARTNRVEILG));

    public global::ZenviLio.ARTOPSLAG ARTOPSLAG => this.Public.Tables.Get<global::ZenviLio.ARTOPSLAG>(nameof(ARTOPSLAG));

    public global::ZenviLio.ARTVOLUME ARTVOLUME => this.Public.Tables.Get<global::ZenviLio.ARTVOLUME>(nameof(ARTVOLUME));

    public global::ZenviLio.ARTXCODE ARTXCODE => this.Public.Tables.Get<global::ZenviLio.ARTXCODE>(nameof(ARTXCODE));

    public global::ZenviLio.ARTZOEK ARTZOEK => this.Public.Tables.Get<global::ZenviLio.ARTZOEK>(nameof(ARTZOEK));

    /// <summary>
    /// ASSORT, ASSORTGP and ASSORTGROEP are three separate keys even though the latter two share a
    /// prefix. Each property reaches only the name it spells out.
    /// </summary>
    public global::ZenviLio.ASSORT ASSORT => this.Public.Tables.Get<global::ZenviLio.ASSORT>(nameof(ASSORT));

    public global::ZenviLio.ASSORTGP ASSORTGP => this.Public.Tables.Get<global::ZenviLio.ASSORTGP>(nameof(ASSORTGP));

    public global::ZenviLio.ASSORTGROEP ASSORTGROEP => this.Public.Tables.Get<global::ZenviLio.ASSORTGROEP>(nameof(ASSORTGROEP));

    public global::ZenviLio.ASSORTLINK ASSORTLINK => this.Public.Tables.Get<global::ZenviLio.ASSORTLINK>(nameof(ASSORTLINK));

    public global::ZenviLio.ASSORTPRESTAP ASSORTPRESTAP => this.Public.Tables.Get<global::ZenviLio.ASSORTPRESTAP>(nameof(ASSORTPRESTAP));

    public global::ZenviLio.ASSORTSP ASSORTSP => this.Public.Tables.Get<global::ZenviLio.ASSORTSP>(nameof(ASSORTSP));

    public global::ZenviLio.ASSORTSTAP ASSORTSTAP => this.Public.Tables.Get<global::ZenviLio.ASSORTSTAP>(nameof(ASSORTSTAP));

    public global::ZenviLio.AUTLOG AUTLOG => this.Public.Tables.Get<global::ZenviLio.AUTLOG>(nameof(AUTLOG));

    public global::ZenviLio.AVBRIEFNRS AVBRIEFNRS => this.Public.Tables.Get<global::ZenviLio.AVBRIEFNRS>(nameof(AVBRIEFNRS));

    public global::ZenviLio.BARCODES BARCODES => this.Public.Tables.Get<global::ZenviLio.BARCODES>(nameof(BARCODES));

    public global::ZenviLio.BEELDBANK BEELDBANK => this.Public.Tables.Get<global::ZenviLio.BEELDBANK>(nameof(BEELDBANK));

    public global::ZenviLio.BEELDVEIL BEELDVEIL => this.Public.Tables.Get<global::ZenviLio.BEELDVEIL>(nameof(BEELDVEIL));

    public global::ZenviLio.BERFACT BERFACT => this.Public.Tables.Get<global::ZenviLio.BERFACT>(nameof(BERFACT));

    public global::ZenviLio.BESCHIKBAAR BESCHIKBAAR => this.Public.Tables.Get<global::ZenviLio.BESCHIKBAAR>(nameof(BESCHIKBAAR));

    public global::ZenviLio.BESCHIKDAG BESCHIKDAG => this.Public.Tables.Get<global::ZenviLio.BESCHIKDAG>(nameof(BESCHIKDAG));

    public global::ZenviLio.BESCHIKDAGEN BESCHIKDAGEN => this.Public.Tables.Get<global::ZenviLio.BESCHIKDAGEN>(nameof(BESCHIKDAGEN));

    public global::ZenviLio.BESTBOS BESTBOS => this.Public.Tables.Get<global::ZenviLio.BESTBOS>(nameof(BESTBOS));

    public global::ZenviLio.BESTMIX BESTMIX => this.Public.Tables.Get<global::ZenviLio.BESTMIX>(nameof(BESTMIX));

    /// <summary>
    /// BESTDEB sits after BESTMIX, out of alphabetical order. Its position in the class has no
    /// effect, because each accessor resolves its table independently whenever it is read.
    /// </summary>
    public global::ZenviLio.BESTDEB BESTDEB => this.Public.Tables.Get<global::ZenviLio.BESTDEB>(nameof(BESTDEB));

    public global::ZenviLio.BESTEL BESTEL => this.Public.Tables.Get<global::ZenviLio.BESTEL>(nameof(BESTEL));

    public global::ZenviLio.BESTELDAT BESTELDAT => this.Public.Tables.Get<global::ZenviLio.BESTELDAT>(nameof(BESTELDAT));

    /// <summary>
    /// Long names such as BESTELDEBITEUR go through unchanged. nameof yields the full identifier,
    /// and nothing here shortens or pads the key.
    /// </summary>
    public global::ZenviLio.BESTELDEBITEUR BESTELDEBITEUR => this.Public.Tables.Get<global::ZenviLio.BESTELDEBITEUR>(nameof(BESTELDEBITEUR));

    public global::ZenviLio.BESTELHAND BESTELHAND => this.Public.Tables.Get<global::ZenviLio.BESTELHAND>(nameof(BESTELHAND));

    public global::ZenviLio.BESTELREL BESTELREL => this.Public.Tables.Get<global::ZenviLio.BESTELREL>(nameof(BESTELREL));

    public global::ZenviLio.BESTLIST BESTLIST => this.Public.Tables.Get<global::ZenviLio.BESTLIST>(nameof(BESTLIST));

    public global::ZenviLio.BESTPROD BESTPROD => this.Public.Tables.Get<global::ZenviLio.BESTPROD>(nameof(BESTPROD));

    public global::ZenviLio.BESTPTVOOR BESTPTVOOR => this.Public.Tables.Get<global::ZenviLio.BESTPTVOOR>(nameof(BESTPTVOOR));

    public global::ZenviLio.BESTSJABLOON BESTSJABLOON => this.Public.Tables.Get<global::ZenviLio.BESTSJABLOON>(nameof(BESTSJABLOON));

    public global::ZenviLio.BESTSUB BESTSUB => this.Public.Tables.Get<global::ZenviLio.BESTSUB>(nameof(BESTSUB));

    public global::ZenviLio.BESTUSER BESTUSER => this.Public.Tables.Get<global::ZenviLio.BESTUSER>(nameof(BESTUSER));

    public global::ZenviLio.BESTVEIL BESTVEIL => this.Public.Tables.Get<global::ZenviLio.BESTVEIL>(nameof(BESTVEIL));

    public global::ZenviLio.BESTVERD BESTVERD => this.Public.Tables.Get<global::ZenviLio.BESTVERD>(nameof(BESTVERD));

    public global::ZenviLio.BESTVERWRK BESTVERWRK => this.Public.Tables.Get<global::ZenviLio.BESTVERWRK>(nameof(BESTVERWRK));

    public global::ZenviLio.BESTVOOR BESTVOOR => this.Public.Tables.Get<global::ZenviLio.BESTVOOR>(nameof(BESTVOOR));

    public global::ZenviLio.BETAAL BETAAL => this.Public.Tables.Get<global::ZenviLio.BETAAL>(nameof(BETAAL));

    public global::ZenviLio.BETAALIN BETAALIN => this.Public.Tables.Get<global::ZenviLio.BETAALIN>(nameof(BETAALIN));

    public global::ZenviLio.BETAALOPDR BETAALOPDR => this.Public.Tables.Get<global::ZenviLio.BETAALOPDR>(nameof(BETAALOPDR));

    public global::ZenviLio.BETCOND BETCOND => this.Public.Tables.Get<global::ZenviLio.BETCOND>(nameof(BETCOND));

    public global::ZenviLio.BETOPDRSAGE BETOPDRSAGE => this.Public.Tables.Get<global::ZenviLio.BETOPDRSAGE>(nameof(BETOPDRSAGE));

    public global::ZenviLio.BETWIJZE BETWIJZE => this.Public.Tables.Get<global::ZenviLio.BETWIJZE>(nameof(BETWIJZE));

    public global::ZenviLio.BOEKETSET BOEKETSET => this.Public.Tables.Get<global::ZenviLio.BOEKETSET>(nameof(BOEKETSET));

    public global::ZenviLio.BOEKETSTAP BOEKETSTAP => this.Public.Tables.Get<global::ZenviLio.BOEKETSTAP>(nameof(BOEKETSTAP));

    public global::ZenviLio.BOEKETTYPE BOEKETTYPE => this.Public.Tables.Get<global::ZenviLio.BOEKETTYPE>(nameof(BOEKETTYPE));

    public global::ZenviLio.BOTANISCHE BOTANISCHE => this.Public.Tables.Get<global::ZenviLio.BOTANISCHE>(nameof(BOTANISCHE));

    public global::ZenviLio.BOX BOX => this.Public.Tables.Get<global::ZenviLio.BOX>(nameof(BOX));

    /// <summary>
    /// nameof keeps the underscore, so the key here is "BOX_PTY", and the table name must contain
    /// the underscore too. The same applies to BOX_VDL and BOX_VOORRD below. BOX itself is a
    /// separate, shorter key.
    /// </summary>
    public global::ZenviLio.BOX_PTY BOX_PTY => this.Public.Tables.Get<global::ZenviLio.BOX_PTY>(nameof(BOX_PTY));

    public global::ZenviLio.BOX_VDL BOX_VDL => this.Public.Tables.Get<global::ZenviLio.BOX_VDL>(nameof(BOX_VDL));

    public global::ZenviLio.BOX_VOORRD BOX_VOORRD => this.Public.Tables.Get<global::ZenviLio.BOX_VOORRD>(nameof(BOX_VOORRD));

    public global::ZenviLio.BRANCHE BRANCHE => this.Public.Tables.Get<global::ZenviLio.BRANCHE>(nameof(BRANCHE));

    public global::ZenviLio.BSTLSTNM BSTLSTNM => this.Public.Tables.Get<global::ZenviLio.BSTLSTNM>(nameof(BSTLSTNM));

    public global::ZenviLio.BTWTABEL BTWTABEL => this.Public.Tables.Get<global::ZenviLio.BTWTABEL>(nameof(BTWTABEL));

    public global::ZenviLio.BUGFIXREP BUGFIXREP => this.Public.Tables.Get<global::ZenviLio.BUGFIXREP>(nameof(BUGFIXREP));

    public global::ZenviLio.BVERDCRED BVERDCRED => this.Public.Tables.Get<global::ZenviLio.BVERDCRED>(nameof(BVERDCRED));

    public global::ZenviLio.BVOORREG BVOORREG => this.Public.Tables.Get<global::ZenviLio.BVOORREG>(nameof(BVOORREG));

    public global::ZenviLio.CBS CBS => this.Public.Tables.Get<global::ZenviLio.CBS>(nameof(CBS));

    public global::ZenviLio.CEL CEL => this.Public.Tables.Get<global::ZenviLio.CEL>(nameof(CEL));

    public global::ZenviLio.CHATGROUP CHATGROUP => this.Public.Tables.Get<global::ZenviLio.CHATGROUP>(nameof(CHATGROUP));

    public global::ZenviLio.CHBETAAL CHBETAAL => this.Public.Tables.Get<global::ZenviLio.CHBETAAL>(nameof(CHBETAAL));

    public global::ZenviLio.CHPOSTEN CHPOSTEN => this.Public.Tables.Get<global::ZenviLio.CHPOSTEN>(nameof(CHPOSTEN));

    public global::ZenviLio.CLEARTGRPKENM CLEARTGRPKENM => this.Public.Tables.Get<global::ZenviLio.CLEARTGRPKENM>(nameof(CLEARTGRPKENM));

    public global::ZenviLio.CLEKENMERKTYPE CLEKENMERKTYPE => this.Public.Tables.Get<global::ZenviLio.CLEKENMERKTYPE>(nameof(CLEKENMERKTYPE));

    public global::ZenviLio.CLEKENMERKWAARDE CLEKENMERKWAARDE => this.Public.Tables.Get<global::ZenviLio.CLEKENMERKWAARDE>(nameof(CLEKENMERKWAARDE));

    public global::ZenviLio.CLESTATREG CLESTATREG => this.Public.Tables.Get<global::ZenviLio.CLESTATREG>(nameof(CLESTATREG));

    public global::ZenviLio.CLIENTKOP CLIENTKOP => this.Public.Tables.Get<global::ZenviLio.CLIENTKOP>(nameof(CLIENTKOP));

    public global::ZenviLio.COLOR COLOR => this.Public.Tables.Get<global::ZenviLio.COLOR>(nameof(COLOR));

    public global::ZenviLio.COLORREF COLORREF => this.Public.Tables.Get<global::ZenviLio.COLORREF>(nameof(COLORREF));

    public global::ZenviLio.COMLOGBARC COMLOGBARC => this.Public.Tables.Get<global::ZenviLio.COMLOGBARC>(nameof(COMLOGBARC));

    public global::ZenviLio.COMM COMM => this.Public.Tables.Get<global::ZenviLio.COMM>(nameof(COMM));

    /// <summary>
    /// COMMOFFERTEINFO appears before COMMARTIK, again out of alphabetical order. As with BESTDEB,
    /// where an accessor sits in the list changes nothing about its lookup.
    /// </summary>
    public global::ZenviLio.COMMOFFERTEINFO COMMOFFERTEINFO => this.Public.Tables.Get<global::ZenviLio.COMMOFFERTEINFO>(nameof(COMMOFFERTEINFO));

    public global::ZenviLio.COMMARTIK COMMARTIK => this.Public.Tables.Get<global::ZenviLio.COMMARTIK>(nameof(COMMARTIK));

    public global::ZenviLio.COMMASSORT COMMASSORT => this.Public.Tables.Get<global::ZenviLio.COMMASSORT>(nameof(COMMASSORT));

    public global::ZenviLio.COMMCAT COMMCAT => this.Public.Tables.Get<global::ZenviLio.COMMCAT>(nameof(COMMCAT));

    public global::ZenviLio.COMMCATG COMMCATG => this.Public.Tables.Get<global::ZenviLio.COMMCATG>(nameof(COMMCATG));

    public global::ZenviLio.COMMCONTACT COMMCONTACT => this.Public.Tables.Get<global::ZenviLio.COMMCONTACT>(nameof(COMMCONTACT));

    /// <summary>
    /// COMMLISTNOTIFICATION and the NOTIFICATION accessor that follows it pass different strings,
    /// so each reaches its own table entry.
    /// </summary>
    public global::ZenviLio.COMMLISTNOTIFICATION COMMLISTNOTIFICATION => this.Public.Tables.Get<global::ZenviLio.COMMLISTNOTIFICATION>(nameof(COMMLISTNOTIFICATION));

    /// <summary>
    /// NOTIFICATION is placed among the COMM entries even though its name lacks that prefix. Anyone
    /// scanning this list by prefix should not expect it under a COMM name.
    /// </summary>
    public global::ZenviLio.NOTIFICATION NOTIFICATION => this.Public.Tables.Get<global::ZenviLio.NOTIFICATION>(nameof(NOTIFICATION));

    public global::ZenviLio.COMMTIJD COMMTIJD => this.Public.Tables.Get<global::ZenviLio.COMMTIJD>(nameof(COMMTIJD));

    public global::ZenviLio.COMMTYPE COMMTYPE => this.Public.Tables.Get<global::ZenviLio.COMMTYPE>(nameof(COMMTYPE));

    public global::ZenviLio.COMMUSER COMMUSER => this.Public.Tables.Get<global::ZenviLio.COMMUSER>(nameof(COMMUSER));

    public global::ZenviLio.COMPARTKEN COMPARTKEN => this.Public.Tables.Get<global::ZenviLio.COMPARTKEN>(nameof(COMPARTKEN));

    /// <summary>
    /// CONFIG is fetched exactly like every other table. This class adds no loading, parsing or
    /// interpretation of its contents.
    /// </summary>
    public global::ZenviLio.CONFIG CONFIG => this.Public.Tables.Get<global::ZenviLio.CONFIG>(nameof(CONFIG));

    public global::ZenviLio.CONTAINER CONTAINER => this.Public.Tables.Get<global::ZenviLio.CONTAINER>(nameof(CONTAINER));

    public global::ZenviLio.CONTSTAT CONTSTAT => this.Public.Tables.Get<global::ZenviLio.CONTSTAT>(nameof(CONTSTAT));

    /// <summary>
    /// CMSZONE follows CONTSTAT out of order. It is still fetched by its own name, independently of
    /// the CONT and COMM entries around it.
    /// </summary>
    public global::ZenviLio.CMSZONE CMSZONE => this.Public.Tables.Get<global::ZenviLio.CMSZONE>(nameof(CMSZONE));

    public global::ZenviLio.CMSZONEDEB CMSZONEDEB => this.Public.Tables.Get<global::ZenviLio.CMSZONEDEB>(nameof(CMSZONEDEB));

    public global::ZenviLio.CRBETAAL CRBETAAL => this.Public.Tables.Get<global::ZenviLio.CRBETAAL>(nameof(CRBETAAL));

    public global::ZenviLio.CRFILE CRFILE => this.Public.Tables.Get<global::ZenviLio.CRFILE>(nameof(CRFILE));

    public global::ZenviLio.CRKOSTEN CRKOSTEN => this.Public.Tables.Get<global::ZenviLio.CRKOSTEN>(nameof(CRKOSTEN));

    public global::ZenviLio.CRPOSTEN CRPOSTEN => this.Public.Tables.Get<global::ZenviLio.CRPOSTEN>(nameof(CRPOSTEN));

    public global::ZenviLio.DAGEN DAGEN => this.Public.Tables.Get<global::ZenviLio.DAGEN>(nameof(DAGEN));

    public global::ZenviLio.DAGKOP DAGKOP => this.Public.Tables.Get<global::ZenviLio.DAGKOP>(nameof(DAGKOP));

    public global::ZenviLio.DAGSTA DAGSTA => this.Public.Tables.Get<global::ZenviLio.DAGSTA>(nameof(DAGSTA));

    public global::ZenviLio.DATABLOG DATABLOG => this.Public.Tables.Get<global::ZenviLio.DATABLOG>(nameof(DATABLOG));

    public global::ZenviLio.DBCCOPSL DBCCOPSL => this.Public.Tables.Get<global::ZenviLio.DBCCOPSL>(nameof(DBCCOPSL));

    public global::ZenviLio.DBHFDGRP DBHFDGRP => this.Public.Tables.Get<global::ZenviLio.DBHFDGRP>(nameof(DBHFDGRP));

    public global::ZenviLio.DEBACTIV DEBACTIV => this.Public.Tables.Get<global::ZenviLio.DEBACTIV>(nameof(DEBACTIV));

    public global::ZenviLio.DEBAFLEVER DEBAFLEVER => this.Public.Tables.Get<global::ZenviLio.DEBAFLEVER>(nameof(DEBAFLEVER));

    public global::ZenviLio.DEBAFLEVTYD DEBAFLEVTYD => this.Public.Tables.Get<global::ZenviLio.DEBAFLEVTYD>(nameof(DEBAFLEVTYD));

    public global::ZenviLio.DEBARTGRP DEBARTGRP => this.Public.Tables.Get<global::ZenviLio.DEBARTGRP>(nameof(DEBARTGRP));

    /// <summary>
    /// DEBARTIKEL has its own key and its own type and does not go through the ARTIKEL accessor.
    /// Editing one of these properties leaves the other untouched.
    /// </summary>
    public global::ZenviLio.DEBARTIKEL DEBARTIKEL => this.Public.Tables.Get<global::ZenviLio.DEBARTIKEL>(nameof(DEBARTIKEL));

    public global::ZenviLio.DEBARTSJABLOON DEBARTSJABLOON => this.Public.Tables.Get<global::ZenviLio.DEBARTSJABLOON>(nameof(DEBARTSJABLOON));

    public global::ZenviLio.DEBASSORT DEBASSORT => this.Public.Tables.Get<global::ZenviLio.DEBASSORT>(nameof(DEBASSORT));

    public global::ZenviLio.DEBCAT DEBCAT => this.Public.Tables.Get<global::ZenviLio.DEBCAT>(nameof(DEBCAT));

    /// <summary>
    /// DEBCMSZONE and CMSZONEDEB are built from the same parts in opposite order. They are distinct
    /// keys, so mixing up the two names sends a read to the other table.
    /// </summary>
    public global::ZenviLio.DEBCMSZONE DEBCMSZONE => this.Public.Tables.Get<global::ZenviLio.DEBCMSZONE>(nameof(DEBCMSZONE));

    public global::ZenviLio.DEBCONTACT DEBCONTACT => this.Public.Tables.Get<global::ZenviLio.DEBCONTACT>(nameof(DEBCONTACT));

    public global::ZenviLio.DEBCREDITS DEBCREDITS => this.Public.Tables.Get<global::ZenviLio.DEBCREDITS>(nameof(DEBCREDITS));

    public global::ZenviLio.DEBDAG DEBDAG => this.Public.Tables.Get<global::ZenviLio.DEBDAG>(nameof(DEBDAG));

    /// <summary>
    /// This is the last accessor. To expose another table, add one line in this same form with the
    /// table's exact name in all three places. The property name must not already be used in the
    /// class, because duplicate member names do not compile.
    /// </summary>
    public global::ZenviLio.DEBEIND DEBEIND => this.Public.Tables.Get<global::ZenviLio.DEBEIND>(nameof(DEBEIND));


}
