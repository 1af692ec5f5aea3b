/*
 * Builds the column schema for PARTIJ. InitFields overrides the Table<PARTIJ> member and makes one
 * call per column to a typed helper (String, Integer, Long, Short, Double, Date, DateTime, Boolean
 * or Memo), storing the result in the member of the same name. In every call the first argument is
 * a string identical to that member's name, so the two must be renamed together or they drift
 * apart. Options are passed as named arguments: Dec on Double calls, Format and Default on some
 * numeric calls, and OnToString, which is null for all but two columns. The members hold these
 * results only after InitFields has run.
 */
namespace ZenviLio;
using Pelvirel.Data.Meta;
using System;

public partial class PARTIJ : Table<PARTIJ>
{
    /// <summary>
    /// Does all of its work in one straight pass with no branching. Each line assigns the result of
    /// a helper call to a member, so running the method again replaces every member's value with
    /// the result of a new call rather than adding to it. Only MODIFY gets a follow-up statement
    /// after its assignment.
    /// </summary>
    public override void InitFields()
    {
        // String calls take a numeric second argument, here 1. BUF and INETAANB are the only
        // String columns given that smallest value; most code-style columns nearby use 6.
        BUF = String("BUF", 1, OnToString: null);
        DEVISIE = String("DEVISIE", 6, OnToString: null);
        KWEKCOD = String("KWEKCOD", 12, OnToString: null);
        CELCOD = String("CELCOD", 6, OnToString: null);
        // CHRONO is the only Integer call with a Default (0) and the only one that also passes
        // Format: null. The other Integer calls pass just the name and OnToString.
        CHRONO = Integer("CHRONO", Default : 0, Format : null, OnToString: null);
        VEILCOD = String("VEILCOD", 6, OnToString: null);
        EXLEVCOD = String("EXLEVCOD", 6, OnToString: null);
        LEVCOD = String("LEVCOD", 6, OnToString: null);
        // The Date helper is used only for PARTIJDAT, LEVERBAAR, EXPARTDAT, EXHPARTDAT,
        // VERDORDDAT, HOUDBAAR and LosDatum. Every other column here with a date-like name goes
        // through DateTime, so pick the helper to match the existing column rather than the name.
        PARTIJDAT = Date("PARTIJDAT", OnToString: null);
        ARTKEY = String("ARTKEY", 15, OnToString: null);
        KWEKARTNR = String("KWEKARTNR", 20, OnToString: null);
        // Long calls name their Format explicitly. TOPARTNR passes null, as does every Long call
        // except PARTIJNR, so a new Long column normally follows this line's form.
        TOPARTNR = Long("TOPARTNR", Format : null, OnToString: null);
        EXARTNR = String("EXARTNR", 20, OnToString: null);
        FROMPARTNR = Long("FROMPARTNR", Format : null, OnToString: null);
        BOEKPARTNR = Long("BOEKPARTNR", Format : null, OnToString: null);
        CARTNR = String("CARTNR", 10, OnToString: null);
        CPARTIJNR = Long("CPARTIJNR", Format : null, OnToString: null);
        BRONPARTNR = Long("BRONPARTNR", Format : null, OnToString: null);
        ARTNR = String("ARTNR", 10, OnToString: null);
        // PARTIJNR is the only column with a non-null Format, here the value 4, and one of only
        // two with an OnToString value; the other is LOCATIE. The string "SKU" is passed as
        // written.
        PARTIJNR = Long("PARTIJNR", Format : 4, OnToString : "SKU");
        PARTIJTXT = String("PARTIJTXT", 50, OnToString: null);
        // Boolean calls pass only the column name and OnToString. No Boolean column in this method
        // sets a size, Default or Format, so none of those options apply to them here.
        FACTIND = Boolean("FACTIND", OnToString : null);
        // ARTLEN, POTMAAT and GEWICHT are the only Short columns given Default: 0. Other Short
        // calls, such as KLOKNR, pass no default, so adding one there would change that column's
        // settings.
        ARTLEN = Short("ARTLEN", Default : 0, OnToString: null);
        POTMAAT = Short("POTMAAT", Default : 0, OnToString: null);
        FUSTCOD = String("FUSTCOD", 6, OnToString: null);
        INKOPERNR = String("INKOPERNR", 6, OnToString: null);
        KWALCOD = String("KWALCOD", 6, OnToString: null);
        // Double calls set Dec. Most pass 2; the exceptions are VOLUME, VOLUMELOS, PRIJSINVAL and
        // PREINKOOP with 5 and KWALNIVEAU with 0. Check that list before assuming a Double has
        // two.
        INKPRIJS1 = Double("INKPRIJS1", Dec : 2, OnToString: null);
        INKPRIJS2 = Double("INKPRIJS2", Dec : 2, OnToString: null);
        // PRIJSGRP_1 to PRIJSGRP_9 are written with an underscore, while PRIJSGRP10 to PRIJSGRP20
        // have none. Code that builds these names from a number has to follow both patterns.
        // PRIJSGRP_1 gives "PRIJSGRP_1", but 10 gives "PRIJSGRP10".
        PRIJSGRP_1 = Double("PRIJSGRP_1", Dec : 2, OnToString: null);
        PRIJSGRP_2 = Double("PRIJSGRP_2", Dec : 2, OnToString: null);
        PRIJSGRP_3 = Double("PRIJSGRP_3", Dec : 2, OnToString: null);
        PRIJSGRP_4 = Double("PRIJSGRP_4", Dec : 2, OnToString: null);
        PRIJSGRP_5 = Double("PRIJSGRP_5", Dec : 2, OnToString: null);
        MAAKLOON = Double("MAAKLOON", Dec : 2, OnToString: null);
        // INHKOLLI starts a run of Integer columns that pass no Default. Unlike CHRONO, these
        // calls set nothing but the name and OnToString.
        INHKOLLI = Integer("INHKOLLI", OnToString: null);
        INHRESTANT = Integer("INHRESTANT", OnToString: null);
        FUSTAANTAL = Integer("FUSTAANTAL", OnToString: null);
        BOSAANTAL = Integer("BOSAANTAL", OnToString: null);
        KLOKNR = Short("KLOKNR", OnToString: null);
        GEWICHT = Short("GEWICHT", Default : 0, OnToString: null);
        PRIJSINV = Boolean("PRIJSINV", OnToString : null);
        BRON = String("BRON", 6, OnToString: null);
        KLOKTRANS = String("KLOKTRANS", 8, OnToString: null);
        VPARTIJNR = Long("VPARTIJNR", Format : null, OnToString: null);
        BOEKET = Boolean("BOEKET", OnToString : null);
        PICKCHK = Boolean("PICKCHK", OnToString : null);
        VEILGRP = String("VEILGRP", 4, OnToString: null);
        // INETAANB is the only String column with a Default. Its value "N" is one character long,
        // which fits the size of 1 passed just before it.
        INETAANB = String("INETAANB", 1, Default : "N", OnToString: null);
        BOXMARKER = Boolean("BOXMARKER", OnToString : null);
        CALCEMFUST = Boolean("CALCEMFUST", OnToString : null);
        // VOLUME is one of the four Double columns with Dec: 5 instead of the usual 2.
        VOLUME = Double("VOLUME", Dec : 5, OnToString: null);
        MAXSELL = Integer("MAXSELL", OnToString: null);
        COLOR = String("COLOR", 10, OnToString: null);
        KOLPRIJS = Double("KOLPRIJS", Dec : 2, OnToString: null);
        // Memo calls take no size argument, unlike String. OPMERKING, EXFOTOURL and OPMERKING2 are
        // the only Memo columns in this method.
        OPMERKING = Memo("OPMERKING", OnToString: null);
        KENMERK = Integer("KENMERK", OnToString: null);
        VE = Short("VE", OnToString: null);
        OPLOCATIE = DateTime("OPLOCATIE", OnToString : null);
        // LOCATIE is the only String column whose size comes from a variable,
        // GlobalSettings.LocatieLengte, rather than a literal. That value is read when this line
        // runs, so a later change to the setting does not reach a value already passed. It also
        // carries OnToString: "Location".
        LOCATIE = String("LOCATIE", GlobalSettings.LocatieLengte, OnToString: "Location");
        OPRIJS2 = Double("OPRIJS2", Dec : 2, OnToString: null);
        ORGIKOL = Integer("ORGIKOL", OnToString: null);
        MINAFPRIJS = Double("MINAFPRIJS", Dec : 2, OnToString: null);
        ZETELNR = String("ZETELNR", 4, OnToString: null);
        HANDLING = String("HANDLING", 5, OnToString: null);
        VRIJETEKST = String("VRIJETEKST", 30, OnToString: null);
        ONDERWEG = Boolean("ONDERWEG", OnToString : null);
        BESTELPARTIJNR = Long("BESTELPARTIJNR", Format : null, OnToString: null);
        KEURCODE = String("KEURCODE", 3, OnToString: null);
        AANTALMAGAZIJN = Integer("AANTALMAGAZIJN", OnToString: null);
        AANTALBINNEN = Integer("AANTALBINNEN", OnToString: null);
        EXPARTIJNR = Long("EXPARTIJNR", Format : null, OnToString: null);
        MODIFY = DateTime("MODIFY", OnToString: null);
        // This line must come after the MODIFY assignment above. Placed earlier, it would set the
        // flag on whatever MODIFY held before, and the newly created value would not receive it
        // from this line. MODIFY is the only field in this method with
        // ExcludeFromCheckForChangesInFlush set.
        MODIFY.ExcludeFromCheckForChangesInFlush = true;
        // SCANCODE, SCANCODE2 and Scancode3 all have size 25. Scancode3 differs only in letter
        // case, and that case is what its name string carries.
        SCANCODE = String("SCANCODE", 25, OnToString: null);
        EXFOTOURL = Memo("EXFOTOURL", OnToString: null);
        // STPRIJS4 and STPRIJS5 are set here, apart from STPRIJS1 to STPRIJS3 further down. Anyone
        // looking for the full STPRIJS set has to look in both places.
        STPRIJS4 = Double("STPRIJS4", Dec : 2, OnToString: null);
        STPRIJS5 = Double("STPRIJS5", Dec : 2, OnToString: null);
        S4 = Short("S4", OnToString: null);
        S5 = Short("S5", OnToString: null);
        AANTALMAGAZIJNBLOK = Integer("AANTALMAGAZIJNBLOK", OnToString: null);
        MARKTVORM = String("MARKTVORM", 3, OnToString: null);
        S6 = Short("S6", OnToString: null);
        S7 = Short("S7", OnToString: null);
        AANBIEDER = String("AANBIEDER", 20, OnToString: null);
        // STAANTAL1 to STAANTAL5 are five Integer columns with identical settings; only the number
        // suffix differs.
        STAANTAL1 = Integer("STAANTAL1", OnToString: null);
        STAANTAL2 = Integer("STAANTAL2", OnToString: null);
        STAANTAL3 = Integer("STAANTAL3", OnToString: null);
        STAANTAL4 = Integer("STAANTAL4", OnToString: null);
        STAANTAL5 = Integer("STAANTAL5", OnToString: null);
        STPRIJS1 = Double("STPRIJS1", Dec : 2, OnToString: null);
        STPRIJS2 = Double("STPRIJS2", Dec : 2, OnToString: null);
        STPRIJS3 = Double("STPRIJS3", Dec : 2, OnToString: null);
        IBLOCK = Boolean("IBLOCK", OnToString : null);
        // EXPARTIJNR2 is a String of size 50, while EXPARTIJNR above is a Long. The shared prefix
        // does not mean a shared type.
        EXPARTIJNR2 = String("EXPARTIJNR2", 50, OnToString: null);
        ETDELDAT = DateTime("ETDELDAT", OnToString : null);
        ETORDDAT = DateTime("ETORDDAT", OnToString : null);
        INHBOS = Integer("INHBOS", OnToString: null);
        PARENTNR = Long("PARENTNR", Format : null, OnToString: null);
        INHORIG = Integer("INHORIG", OnToString: null);
        ORGIKOL2 = Integer("ORGIKOL2", OnToString: null);
        MINAFPRYS2 = Double("MINAFPRYS2", Dec : 2, OnToString: null);
        INHPLAAT = Integer("INHPLAAT", OnToString: null);
        INHKAR = Integer("INHKAR", OnToString: null);
        // SCODE1 to SCODE7 are seven Short columns with no Default, each set the same way.
        SCODE1 = Short("SCODE1", OnToString: null);
        SCODE2 = Short("SCODE2", OnToString: null);
        SCODE3 = Short("SCODE3", OnToString: null);
        SCODE4 = Short("SCODE4", OnToString: null);
        SCODE5 = Short("SCODE5", OnToString: null);
        SCODE6 = Short("SCODE6", OnToString: null);
        SCODE7 = Short("SCODE7", OnToString: null);
        S1 = Short("S1", OnToString: null);
        S2 = Short("S2", OnToString: null);
        S3 = Short("S3", OnToString: null);
        BESTELOMS = String("BESTELOMS", 30, OnToString: null);
        VERDTYPE = Integer("VERDTYPE", OnToString: null);
        COLORNR = Integer("COLORNR", OnToString: null);
        ORGIPRIJS2 = Double("ORGIPRIJS2", Dec : 2, OnToString: null);
        ISGEPRIJSD = Boolean("ISGEPRIJSD", OnToString : null);
        GEPRIJSD = Boolean("GEPRIJSD", OnToString : null);
        SAMCREATIE = DateTime("SAMCREATIE", OnToString : null);
        CREATIE = DateTime("CREATIE", OnToString : null);
        MAXINETDAG = Integer("MAXINETDAG", OnToString: null);
        MELDTIJD = DateTime("MELDTIJD", OnToString : null);
        LEVERBAAR = Date("LEVERBAAR", OnToString: null);
        NULVERW = Boolean("NULVERW", OnToString : null);
        // PRIJSGRP_6 to PRIJSGRP_9 continue the underscored names from PRIJSGRP_1 to PRIJSGRP_5
        // above, again as Double with Dec: 2.
        PRIJSGRP_6 = Double("PRIJSGRP_6", Dec : 2, OnToString: null);
        PRIJSGRP_7 = Double("PRIJSGRP_7", Dec : 2, OnToString: null);
        PRIJSGRP_8 = Double("PRIJSGRP_8", Dec : 2, OnToString: null);
        PRIJSGRP_9 = Double("PRIJSGRP_9", Dec : 2, OnToString: null);
        // From PRIJSGRP10 onward the underscore is dropped, up to PRIJSGRP20. All twenty
        // price-group columns share Double with Dec: 2.
        PRIJSGRP10 = Double("PRIJSGRP10", Dec : 2, OnToString: null);
        PRIJSGRP11 = Double("PRIJSGRP11", Dec : 2, OnToString: null);
        PRIJSGRP12 = Double("PRIJSGRP12", Dec : 2, OnToString: null);
        PRIJSGRP13 = Double("PRIJSGRP13", Dec : 2, OnToString: null);
        PRIJSGRP14 = Double("PRIJSGRP14", Dec : 2, OnToString: null);
        PRIJSGRP15 = Double("PRIJSGRP15", Dec : 2, OnToString: null);
        PRIJSGRP16 = Double("PRIJSGRP16", Dec : 2, OnToString: null);
        PRIJSGRP17 = Double("PRIJSGRP17", Dec : 2, OnToString: null);
        PRIJSGRP18 = Double("PRIJSGRP18", Dec : 2, OnToString: null);
        PRIJSGRP19 = Double("PRIJSGRP19", Dec : 2, OnToString: null);
        PRIJSGRP20 = Double("PRIJSGRP20", Dec : 2, OnToString: null);
        VERKCOD = String("VERKCOD", 6, OnToString: null);
        SPECSAMGEV = Boolean("SPECSAMGEV", OnToString : null);
        STCKRPRNT = Boolean("STCKRPRNT", OnToString : null);
        TEMPLTCODE = String("TEMPLTCODE", 20, OnToString: null);
        DEFORDER = String("DEFORDER", 10, OnToString: null);
        TELEZICHTB = Boolean("TELEZICHTB", OnToString : null);
        VEILAANT = Integer("VEILAANT", OnToString: null);
        SCANAANTAL = Integer("SCANAANTAL", OnToString: null);
        FOTOTYPE = Integer("FOTOTYPE", OnToString: null);
        FOTOLMOD = DateTime("FOTOLMOD", OnToString : null);
        FOTONAAM = String("FOTONAAM", 50, OnToString: null);
        BINNENTIJD = DateTime("BINNENTIJD", OnToString : null);
        INCOMPLETE = Boolean("INCOMPLETE", OnToString : null);
        STICKERTYD = DateTime("STICKERTYD", OnToString : null);
        KWEKEREAN = String("KWEKEREAN", 16, OnToString: null);
        KLEURKENM = Integer("KLEURKENM", OnToString: null);
        EXPARTDAT = Date("EXPARTDAT", OnToString: null);
        LANDCOD = String("LANDCOD", 6, OnToString: null);
        FOTOID = String("FOTOID", 30, OnToString: null);
        CHECKDAT = DateTime("CHECKDAT", OnToString : null);
        FLOSERVCOD = Integer("FLOSERVCOD", OnToString: null);
        ALGSTOPS = Double("ALGSTOPS", Dec : 2, OnToString: null);
        ARTGRPOPS = Double("ARTGRPOPS", Dec : 2, OnToString: null);
        OPMERKING2 = Memo("OPMERKING2", OnToString: null);
        GEBKOLPRYS = Double("GEBKOLPRYS", Dec : 2, OnToString: null);
        USERID = String("USERID", 8, OnToString: null);
        GEBKOLOPSL = Double("GEBKOLOPSL", Dec : 2, OnToString: null);
        MAAKFOTO = Boolean("MAAKFOTO", OnToString : null);
        // VOLUMELOS matches VOLUME with Dec: 5, one of the four Double columns with that value.
        VOLUMELOS = Double("VOLUMELOS", Dec : 5, OnToString: null);
        CALCHFUST = Boolean("CALCHFUST", OnToString : null);
        ORGMINAFPR = Double("ORGMINAFPR", Dec : 2, OnToString: null);
        INHDOOS = Short("INHDOOS", OnToString: null);
        VOLKILO = Double("VOLKILO", Dec : 2, OnToString: null);
        MINRESTANT = Integer("MINRESTANT", OnToString: null);
        EXTURL = String("EXTURL", 100, OnToString: null);
        TRANSROUTE = Integer("TRANSROUTE", OnToString: null);
        PAKNR = String("PAKNR", 20, OnToString: null);
        INKPRYSSET = Boolean("INKPRYSSET", OnToString : null);
        AANVKOPID = Long("AANVKOPID", Format : null, OnToString: null);
        AANBPRIJS = Double("AANBPRIJS", Dec : 2, OnToString: null);
        BEVESTIGD = Integer("BEVESTIGD", OnToString: null);
        KALEPRIJS = Double("KALEPRIJS", Dec : 2, OnToString: null);
        FUSTPRSGRP = Boolean("FUSTPRSGRP", OnToString : null);
        EXHPARTDAT = Date("EXHPARTDAT", OnToString: null);
        EXHPARTTYD = String("EXHPARTTYD", 6, OnToString: null);
        FOTODAT = DateTime("FOTODAT", OnToString : null);
        STARTDATE = DateTime("STARTDATE", OnToString : null);
        ENDDATE = DateTime("ENDDATE", OnToString : null);
        BINNENMARK = DateTime("BINNENMARK", OnToString : null);
        SHIPMENTNO = String("SHIPMENTNO", 20, OnToString: null);
        BESTELART = Long("BESTELART", Format : null, OnToString: null);
        VEUNITCOD = Integer("VEUNITCOD", OnToString: null);
        KOLUNITCOD = Integer("KOLUNITCOD", OnToString: null);
        AANVKOLLI = Integer("AANVKOLLI", OnToString: null);
        AANVDOZEN = Integer("AANVDOZEN", OnToString: null);
        FEATURECOD = Short("FEATURECOD", OnToString: null);
        KVKPRIJS = Double("KVKPRIJS", Dec : 2, OnToString: null);
        OPNUSER = String("OPNUSER", 8, OnToString: null);
        OPNVERK = String("OPNVERK", 6, OnToString: null);
        INHBOXBEP = Integer("INHBOXBEP", OnToString: null);
        TEKOOPVAN = DateTime("TEKOOPVAN", OnToString : null);
        BEELDNR = Integer("BEELDNR", OnToString: null);
        BESTELCODE = String("BESTELCODE", 10, OnToString: null);
        UPLOADFOTO = String("UPLOADFOTO", 26, OnToString: null);
        INHBATCH = Integer("INHBATCH", OnToString: null);
        XREADONLY = Boolean("XREADONLY", OnToString : null);
        KEURCHECK = DateTime("KEURCHECK", OnToString : null);
        ETFHSTART = DateTime("ETFHSTART", OnToString : null);
        ETFHEND = DateTime("ETFHEND", OnToString : null);
        // PRIJSINVAL is another Double with Dec: 5. Nearby price-like Doubles such as AANVINKPRIJS
        // use 2.
        PRIJSINVAL = Double("PRIJSINVAL", Dec : 5, OnToString: null);
        VERDORDDAT = Date("VERDORDDAT", OnToString: null);
        AANVINKPRIJS = Double("AANVINKPRIJS", Dec : 2, OnToString: null);
        COMPBESTID = Long("COMPBESTID", Format : null, OnToString: null);
        EXLEVNAAM = String("EXLEVNAAM", 80, OnToString: null);
        BOEKETDEBNR = String("BOEKETDEBNR", 6, OnToString: null);
        BOEKETOPDR = Long("BOEKETOPDR", Format : null, OnToString: null);
        DEADLINE = DateTime("DEADLINE", OnToString : null);
        HOUDBAAR = Date("HOUDBAAR", OnToString: null);
        BOEKETSTAT = Integer("BOEKETSTAT", OnToString: null);
        LOCMODDATE = DateTime("LOCMODDATE", OnToString : null);
        LOCMODUSER = String("LOCMODUSER", 8, OnToString: null);
        BOEKPRINT = DateTime("BOEKPRINT", OnToString : null);
        ASSORTINR = String("ASSORTINR", 10, OnToString: null);
        SCANCODE2 = String("SCANCODE2", 25, OnToString: null);
        MBARCODE = Boolean("MBARCODE", OnToString : null);
        BDRAGER = Integer("BDRAGER", OnToString: null);
        BPRIO = Integer("BPRIO", OnToString: null);
        RESERVED = Integer("RESERVED", OnToString: null);
        ZONDERFOTO = Boolean("ZONDERFOTO", OnToString : null);
        BOEKVRIJ = Boolean("BOEKVRIJ", OnToString : null);
        HBOEKAANT = Integer("HBOEKAANT", OnToString: null);
        // KWALNIVEAU is the only Double with Dec: 0. It still uses the Double helper rather than
        // Integer or Short.
        KWALNIVEAU = Double("KWALNIVEAU", Dec : 0, OnToString: null);
        EKTRFFON = String("EKTRFFON", 20, OnToString: null);
        // TEXT_D through TEXT_L are nine String columns, one per letter, each with size 150 and no
        // other options.
        TEXT_D = String("TEXT_D", 150, OnToString: null);
        TEXT_E = String("TEXT_E", 150, OnToString: null);
        TEXT_F = String("TEXT_F", 150, OnToString: null);
        TEXT_G = String("TEXT_G", 150, OnToString: null);
        TEXT_H = String("TEXT_H", 150, OnToString: null);
        TEXT_I = String("TEXT_I", 150, OnToString: null);
        TEXT_J = String("TEXT_J", 150, OnToString: null);
        TEXT_K = String("TEXT_K", 150, OnToString: null);
        TEXT_L = String("TEXT_L", 150, OnToString: null);
        GESPLITST = Boolean("GESPLITST", OnToString : null);
        WSRESERVAT = Boolean("WSRESERVAT", OnToString : null);
        PARTDATTYP = Short("PARTDATTYP", OnToString: null);
        ORGPARTPR = Double("ORGPARTPR", Dec : 2, OnToString: null);
        BOEKVERKCD = String("BOEKVERKCD", 6, OnToString: null);
        // VERSCHEPID is the only Long with a Default. The literal 0L is of type long, so it
        // matches the column type without an int-to-long conversion.
        VERSCHEPID = Long("VERSCHEPID", Default : 0L, Format : null, OnToString: null);
        VSINKORDID = Long("VSINKORDID", Format : null, OnToString: null);
        MINKOOP = Integer("MINKOOP", OnToString: null);
        HANDPRIJS = Double("HANDPRIJS", Dec : 2, OnToString: null);
        STAPOPSLAG = Double("STAPOPSLAG", Dec : 2, OnToString: null);
        PRIJSINCL = Double("PRIJSINCL", Dec : 2, OnToString: null);
        BOEKETTYPE = Integer("BOEKETTYPE", OnToString: null);
        DEFOMSCHR = String("DEFOMSCHR", 50, OnToString: null);
        FROMEXVRD = String("FROMEXVRD", 6, OnToString: null);
        WEBMAXAANT = Integer("WEBMAXAANT", OnToString: null);
        WEBFXPRS = Double("WEBFXPRS", Dec : 2, OnToString: null);
        TELMAXAANT = Integer("TELMAXAANT", OnToString: null);
        TELFXPRS = Double("TELFXPRS", Dec : 2, OnToString: null);
        CCMAXAANT = Integer("CCMAXAANT", OnToString: null);
        CCFXPRS = Double("CCFXPRS", Dec : 2, OnToString: null);
        DAMPRIJS = Double("DAMPRIJS", Dec : 2, OnToString: null);
        BOEKWERKID = Long("BOEKWERKID", Format : null, OnToString: null);
        INLEESDAT = DateTime("INLEESDAT", OnToString : null);
        OUDCORR = Integer("OUDCORR", OnToString: null);
        RESERVE = Integer("RESERVE", OnToString: null);
        DOORSCHDEB = String("DOORSCHDEB", 6, OnToString: null);
        BINNENSTAT = Integer("BINNENSTAT", OnToString: null);
        BESTID = Long("BESTID", Format : null, OnToString: null);
        BVFOTONAAM = String("BVFOTONAAM", 50, OnToString: null);
        AANVAANT = Integer("AANVAANT", OnToString: null);
        T01 = Integer("T01", OnToString: null);
        LOGAANTAL = Integer("LOGAANTAL", OnToString: null);
        SPECAANT = Boolean("SPECAANT", OnToString : null);
        PICKCHKTS = DateTime("PICKCHKTS", OnToString : null);
        EIGENCEL = String("EIGENCEL", 6, OnToString: null);
        KWEKBARC = String("KWEKBARC", 40, OnToString: null);
        CTRLBPRIO = Integer("CTRLBPRIO", OnToString: null);
        BESTOPM = String("BESTOPM", 9, OnToString: null);
        PRINTDATE = DateTime("PRINTDATE", OnToString : null);
        VERKLIMIET = Boolean("VERKLIMIET", OnToString : null);
        VEILDAT = DateTime("VEILDAT", OnToString : null);
        BOEKPRINTS = Integer("BOEKPRINTS", OnToString: null);
        EENMFOPSL = Double("EENMFOPSL", Dec : 2, OnToString: null);
        MOBILEFOTO = Boolean("MOBILEFOTO", OnToString : null);
        WMSAANTAL = Integer("WMSAANTAL", OnToString: null);
        TMRPRSOMLG = DateTime("TMRPRSOMLG", OnToString : null);
        DEADLINENR = Integer("DEADLINENR", OnToString: null);
        // PREINKOOP is the last of the four Double columns with Dec: 5.
        PREINKOOP = Double("PREINKOOP", Dec : 5, OnToString: null);
        DOOSNR = Integer("DOOSNR", OnToString: null);
        WMSLOC = String("WMSLOC", 50, OnToString: null);
        OORSPRONG = Integer("OORSPRONG", OnToString: null);
        MARKETEAN = String("MARKETEAN", 13, OnToString: null);
        FORMCODE = String("FORMCODE", 15, OnToString: null);
        AUTOFPROB = Boolean("AUTOFPROB", OnToString : null);
        FOUTOMSFK = String("FOUTOMSFK", 100, OnToString: null);
        VEVAST = Boolean("VEVAST", OnToString : null);
        PRIJSBEH = Boolean("PRIJSBEH", OnToString : null);
        BOEKVUSER = String("BOEKVUSER", 8, OnToString: null);
        PRBEHBASPR = Double("PRBEHBASPR", Dec : 2, OnToString: null);
        INKOPERKLR = Boolean("INKOPERKLR", OnToString : null);
        // FDGUIDSUP, FDGUIDBAT, SUPGUID and FloridayTradeItemGuid use size 36, which matches the
        // length of a GUID written with hyphens.
        FDGUIDSUP = String("FDGUIDSUP", 36, OnToString: null);
        FDGUIDBAT = String("FDGUIDBAT", 36, OnToString: null);
        RETAILPRYS = Double("RETAILPRYS", Dec : 2, OnToString: null);
        DAGENKORT = Integer("DAGENKORT", OnToString: null);
        PRINTPRSST = Boolean("PRINTPRSST", OnToString : null);
        FIXEDCOUNT = Integer("FIXEDCOUNT", OnToString: null);
        SUPGUID = String("SUPGUID", 36, OnToString: null);
        VPRSSTICK = Boolean("VPRSSTICK", OnToString : null);
        RUNCODE = Integer("RUNCODE", OnToString: null);
        FDSEQUENCENR = String("FDSEQUENCENR", 100, OnToString: null);
        // From here more names use mixed case, such as KuubOpslagBerekend. The name string copies
        // each member's exact case, so the two must change together.
        KuubOpslagBerekend = Boolean("KuubOpslagBerekend", OnToString : null);
        NieuwePrijsstickerPrinten = Boolean("NieuwePrijsstickerPrinten", OnToString : null);
        MagInBandDoos = Boolean("MagInBandDoos", OnToString : null);
        VerkoperGroep = Integer("VerkoperGroep", OnToString: null);
        VERDEELID = Long("VERDEELID", Format : null, OnToString: null);
        LevFactuurNummer = String("LevFactuurNummer", 20, OnToString: null);
        FloridayTradeItemSequence = Long("FloridayTradeItemSequence", Format : null, OnToString: null);
        KoopControleLevCod = String("KoopControleLevCod", 6, OnToString: null);
        HoesWerkKosten = Double("HoesWerkKosten", Dec : 2, OnToString: null);
        FloridayTradeItemGuid = String("FloridayTradeItemGuid", 36, OnToString: null);
        PLAATNR = String("PLAATNR", 6, OnToString: null);
        FloridayRegionGln = String("FloridayRegionGln", 13, OnToString: null);
        FloridayAfleverGln = String("FloridayAfleverGln", 13, OnToString: null);
        L12_AantalBossenInEenBundel = Integer("L12_AantalBossenInEenBundel", OnToString: null);
        // PartijPrijsbeheerAfgevinktOp is a DateTime column with no options beyond its name and a
        // null OnToString, like the other DateTime columns here.
        PartijPrijsbeheerAfgevinktOp = DateTime("PartijPrijsbeheerAfgevinktOp", OnToString : null);
        ToekomstigeInkPrijs2 = Double("ToekomstigeInkPrijs2", Dec : 2, OnToString: null);
        ToekomstigeMinAfPrijs = Double("ToekomstigeMinAfPrijs", Dec : 2, OnToString: null);
        VEHandmatigGewijzigd = Boolean("VEHandmatigGewijzigd", OnToString : null);
        BoxCodeVoorBinnenMelden = String("BoxCodeVoorBinnenMelden", 6, OnToString: null);
        VeilingFactuurBarcode = String("VeilingFactuurBarcode", 13, OnToString: null);
        WSKoppelingsBeheerder = String("WSKoppelingsBeheerder", 6, OnToString: null);
        VoorkeursLocatie = String("VoorkeursLocatie", 20, OnToString: null);
        InhBosGezetMetBinnenMelden = Boolean("InhBosGezetMetBinnenMelden", OnToString : null);
        ExternBestellingId = Long("ExternBestellingId", Format : null, OnToString: null);
        // WSLinearDimensionLength, WSLinearDimensionWidth and WSLinearDimensionHeight share Double
        // with Dec: 2 and differ only in name.
        WSLinearDimensionLength = Double("WSLinearDimensionLength", Dec : 2, OnToString: null);
        WSLinearDimensionWidth = Double("WSLinearDimensionWidth", Dec : 2, OnToString: null);
        WSLinearDimensionHeight = Double("WSLinearDimensionHeight", Dec : 2, OnToString: null);
        // PartijPrijsGeactualiseerd and the GeldigeOrderDatum/GeldigeLeverDatum columns after it
        // use DateTime, not Date.
        PartijPrijsGeactualiseerd = DateTime("PartijPrijsGeactualiseerd", OnToString : null);
        GeldigeOrderDatumVan = DateTime("GeldigeOrderDatumVan", OnToString : null);
        GeldigeOrderDatumTM = DateTime("GeldigeOrderDatumTM", OnToString : null);
        GeldigeLeverDatumVan = DateTime("GeldigeLeverDatumVan", OnToString : null);
        GeldigeLeverDatumTM = DateTime("GeldigeLeverDatumTM", OnToString : null);
        ExportDatum = DateTime("ExportDatum", OnToString : null);
        LockedVoorHandmatigVerwijderen = DateTime("LockedVoorHandmatigVerwijderen", OnToString : null);
        ARTTXT2 = String("ARTTXT2", 50, OnToString: null);
        ARTTXT3 = String("ARTTXT3", 50, OnToString: null);
        VeilGroepExternCode = Integer("VeilGroepExternCode", OnToString: null);
        VeilGroepExternID = Long("VeilGroepExternID", Format : null, OnToString: null);
        EindPrijs = Double("EindPrijs", Dec : 2, OnToString: null);
        DefaultBoeketDragerCode = String("DefaultBoeketDragerCode", 6, OnToString: null);
        FustConversieID = Long("FustConversieID", Format : null, OnToString: null);
        ReservationTextId = Long("ReservationTextId", Format : null, OnToString: null);
        FloridayOrderParcelId = Long("FloridayOrderParcelId", Format : null, OnToString: null);
        FloridaySupplyLineType = String("FloridaySupplyLineType", 25, OnToString: null);
        ReservedForUserId = String("ReservedForUserId", 8, OnToString: null);
        EanCode = String("EanCode", 16, OnToString: null);
        AantalOnderweg = Integer("AantalOnderweg", OnToString: null);
        LosDatum = Date("LosDatum", OnToString: null);
        ProductExpirationDate = DateTime("ProductExpirationDate", OnToString : null);
        ExternPartijId = Long("ExternPartijId", Format : null, OnToString: null);
        FloridayIsCustomerSpecific = Boolean("FloridayIsCustomerSpecific", OnToString : null);
        InitialEstimatedDelivery = DateTime("InitialEstimatedDelivery", OnToString : null);
        HandlingCosts = Double("HandlingCosts", Dec : 2, OnToString: null);
        // VEExcludeFromUpdate is an ordinary Boolean column. Unlike MODIFY, no flag is set on its
        // value by this method.
        VEExcludeFromUpdate = Boolean("VEExcludeFromUpdate", OnToString : null);
        AanvoerKopVastStatus = Boolean("AanvoerKopVastStatus", OnToString : null);
        AgreementReferenceCode = String("AgreementReferenceCode", 13, OnToString: null);
        // AgreementReferenceDescription has size 255, the largest literal String size in this
        // method. Memo columns such as OPMERKING take no size at all.
        AgreementReferenceDescription = String("AgreementReferenceDescription", 255, OnToString: null);
        EersteOrgiPrijs2 = Double("EersteOrgiPrijs2", Dec : 2, OnToString: null);
        AssortmentCreationOverride = Boolean("AssortmentCreationOverride", OnToString : null);
        POCode = String("POCode", 6, OnToString: null);
        KalePrijsInValuta = Double("KalePrijsInValuta", Dec : 2, OnToString: null);
        ParcelLocationCode = Integer("ParcelLocationCode", OnToString: null);
        OrderListBouquetVersion = Integer("OrderListBouquetVersion", OnToString: null);
        PurchasePrice2FromFirstStock = Double("PurchasePrice2FromFirstStock", Dec : 2, OnToString: null);
        ExternalVisibilityCategory = String("ExternalVisibilityCategory", 20, OnToString: null);
        CompositieType = Integer("CompositieType", OnToString: null);
        Scancode3 = String("Scancode3", 25, OnToString: null);
        // KortingsPercentage uses the Long helper with Format: null, the same settings as the
        // other Long columns apart from PARTIJNR.
        KortingsPercentage = Long("KortingsPercentage", Format : null, OnToString: null);
        // FromDebNr and FromOrdNr close the list. A new column follows the same pattern: one
        // helper call whose first argument equals the member it is assigned to.
        FromDebNr = String("FromDebNr", 6, OnToString: null);
        FromOrdNr = String("FromOrdNr", 10, OnToString: null);
    }
}
