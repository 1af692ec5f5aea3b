/*
 * Describes one table for the Pelvirel data layer as a subclass of Table<DEBINETV>. The class
 * holds typed column fields, sets a table name in its constructor, and defines a two-part primary
 * key and two ordered indexes. The column fields are declared as members but only created in
 * InitFields, where each is built by a helper that takes the column name and, for some types, a
 * second number. InitIndexes then builds the indexes from those same field objects, so it relies
 * on InitFields having already run. Warnings 108 and 444 are turned off for the whole file; 108 is
 * the warning for a member that hides an inherited one without the new modifier.
 */
#pragma warning disable 108, 444
using Pelvirel;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>
    /// Passing the class itself as the type argument of Table lets the generic base refer to this
    /// concrete table type. The class itself only declares, creates and indexes columns and holds
    /// no logic of its own.
    /// </summary>
    public class DEBINETV : Table<DEBINETV>
    {
        /// <summary>
        /// DEBNR is one half of the primary key and is created as a String with 6 in InitFields.
        /// The _DEBNR index passes its value through TRIM and PADL with the same 6, so the two
        /// numbers should change together.
        /// </summary>
        public FieldString DEBNR;
        public FieldString WEBVOORCOD;
        /// <summary>
        /// VOORCOD is the other half of the primary key and comes first in it. It also leads the
        /// _VOORCOD index and is the second key part of the _DEBNR index.
        /// </summary>
        public FieldString VOORCOD;
        public FieldString TOEGANG;
        public FieldString READONLY;
        public FieldString TV;
        public FieldDouble OPSLAGPERC;
        public FieldBoolean PERKOLLI;
        public FieldBoolean INKPRIJS;
        public FieldBoolean PartijMoetOpLocatie;
        public FieldShort OPSLAGC;
        public FieldBoolean AKTIEF;
        public FieldBoolean HIDDEN;
        public FieldBoolean KLOKPRIJS;
        public FieldInteger TIJDKEY;
        public FieldShort PRIJSGRP_P;
        /// <summary>
        /// BOEKDEB is created as a String with 6, the same number DEBNR uses, as are DEBDBVRD and
        /// KPLBESTCOD further down.
        /// </summary>
        public FieldString BOEKDEB;
        public FieldDouble OPSLPERC2;
        public FieldShort OPSLC2;
        public FieldInteger STAFFELKEY;
        public FieldInteger MELDUREN;
        public FieldInteger DAGVAN;
        public FieldInteger DAGTOT;
        /// <summary>
        /// TIJDVAN and EXTRATIJD are created with the DateTime helper, whereas EINDTIJD is created
        /// with Time; each declared field type matches the helper that builds it.
        /// </summary>
        public FieldDateTime TIJDVAN;
        public FieldBoolean PERVE;
        public FieldBoolean ARTGRPOPSL;
        public FieldBoolean STEELVERK;
        public FieldTime EINDTIJD;
        public FieldBoolean RESTINFUST;
        public FieldDouble OPSPRECT;
        public FieldBoolean HIDEONDERW;
        public FieldDateTime EXTRATIJD;
        public FieldBoolean TUSSENV;
        public FieldString KENMFILTER;
        public FieldBoolean OPENAANB;
        public FieldInteger BINNENMIN;
        public FieldBoolean DOZEN;
        public FieldInteger EINDTIJDEN;
        public FieldDouble SPRDLPERC;
        public FieldInteger SUVIATYPE;
        public FieldBoolean WSLEVMEE;
        public FieldBoolean NOTMINPRIJS;
        public FieldBoolean NOTMINPRS2;
        public FieldBoolean MINPRSLOCK;
        /// <summary>
        /// Seven booleans share the VERTREK prefix and end in the suffixes MA, DI, WO, DO, VR, ZA
        /// and ZO. The integer fields after PTLOCTIJD repeat the same seven suffixes with a
        /// trailing O.
        /// </summary>
        public FieldBoolean VERTREKMA;
        public FieldBoolean VERTREKDI;
        public FieldBoolean VERTREKWO;
        public FieldBoolean VERTREKDO;
        public FieldBoolean VERTREKVR;
        public FieldBoolean VERTREKZA;
        public FieldBoolean VERTREKZO;
        public FieldInteger PTLOCTIJD;
        public FieldInteger VERTREKMAO;
        public FieldInteger VERTREKDIO;
        public FieldInteger VERTREKWOO;
        public FieldInteger VERTREKDOO;
        public FieldInteger VERTREKVRO;
        public FieldInteger VERTREKZAO;
        public FieldInteger VERTREKZOO;
        public FieldInteger KOLLITIJD;
        public FieldBoolean DEFVISIBLE;
        public FieldBoolean PRIJSWIJZ;
        public FieldBoolean NOVRACCESS;
        public FieldShort EINDDAGEN;
        public FieldDouble OPSLAGBEDR;
        public FieldBoolean PICURLREQ;
        public FieldBoolean ESTDELDAT;
        public FieldString ORDNUMKOP;
        public FieldShort OPENDAGKEY;
        public FieldBoolean OPENAPP;
        public FieldShort KWEKGRPCOD;
        public FieldBoolean MINPRS2LCK;
        public FieldBoolean USESTOPSLA;
        public FieldBoolean WSLANDNL;
        public FieldBoolean NAARTUSVRD;
        public FieldBoolean USEDEBSTOP;
        public FieldBoolean POALTIJDPR;
        public FieldString DEBDBVRD;
        public FieldShort VERTROSTKEY;
        public FieldString KPLBESTCOD;
        public FieldBoolean PARTLOCVND;
        public FieldBoolean DBTKMST;
        public FieldBoolean OUDCREA;
        public FieldBoolean ALLHELEKOL;
        public FieldShort FLNETVEIL;
        public FieldString CPLAATNR;
        public FieldString ZETELNR;
        public FieldShort MAXLEN;
        public FieldShort ORDDATDAG;
        public FieldInteger INHKOPSL;
        public FieldInteger INHKOPSLST;
        /// <summary>
        /// A general integer key is followed by seven integer keys that carry the same MA to ZO
        /// suffixes as the VERTREK fields.
        /// </summary>
        public FieldInteger HideOnderwegOpeningsTijdenKey;
        public FieldInteger HideOnderwegOpeningsTijdenKeyMA;
        public FieldInteger HideOnderwegOpeningsTijdenKeyDI;
        public FieldInteger HideOnderwegOpeningsTijdenKeyWO;
        public FieldInteger HideOnderwegOpeningsTijdenKeyDO;
        public FieldInteger HideOnderwegOpeningsTijdenKeyVR;
        public FieldInteger HideOnderwegOpeningsTijdenKeyZA;
        public FieldInteger HideOnderwegOpeningsTijdenKeyZO;
        public FieldBoolean TransportKostenBlokkeren;
        public FieldString ExterneValutaCode;
        public FieldBoolean VraagIsHerverdeling;
        public FieldBoolean KwekerFactuurAanmaken;
        public FieldBoolean AlleenGekeurdePartijenTonen;
        public FieldBoolean HanteerVerwerkingsKosten;
        public FieldInteger HideMinimumKolliGroterDan;
        public FieldBoolean PartijDebInstellingenOvernemen;
        public FieldShort BesDagKey;
        public FieldShort StandaardVerkoopeenheid;
        public FieldInteger StaffelTypeOpslagKey;
        public FieldString DefaultAfdeling;
        public FieldInteger BasisPrijsTypeOverride;
        public FieldInteger PriceModificationCategory;
        public FieldString TransporteurCode;
        public FieldString StandaardLadingdrager;
        public FieldDouble VolumeDragerOpslag;
        public FieldInteger DoorschuifCorrectieDagen;
        public FieldBoolean AlleenPartijenTonenMetScancode;
        public FieldShort DoorboekenVeIsInhBosOption;
        public FieldShort PrijsOvernameKwekerFactuur;
        public FieldBoolean UitsluitenVoorCommissieFacturen;
        public FieldBoolean AlwaysAllowTeleSales;
        public FieldBoolean CheckEndDate;
        public FieldBoolean DivisionWithHandlingAllowFutureCarryingOut;
        public FieldBoolean DoorboekenSamenvoegenOpVPartijNr;
        public FieldBoolean UitsluitenVoorFacturerenAan;
        public FieldInteger InhoudKolliOpslagCentHoofdklant;
        public FieldInteger SuggestiePrijsStaffelId;
        public FieldBoolean VolumedragerOpslagVolumeHanteren;
        public FieldBoolean PrijsOpslagXCodeToepassen;
        public FieldInteger DoorboekenSamenVoegenOpVPartijNrOption;
        public FieldInteger DoorboekenPricedStatusOption;
        public FieldBoolean MagGeenRestantKopen;
        public FieldBoolean WebserviceWebdelivDatum1Op1Sturen;
        public FieldBoolean ETrade07DeliveryDateDoorgeven;
        public FieldInteger DeliveryDays;
        public FieldBoolean DeliveryDaysOverridden;
        public FieldBoolean NotYetReceivedParcelsSoldPerColli;
        public FieldDouble MaximalePrijsVerlagingPercentage;
        /// <summary>
        /// Both index handles are assigned only in InitIndexes, and each one combines two key
        /// parts.
        /// </summary>
        public IndexBTree _DEBNR;
        public IndexBTree _VOORCOD;

        /// <summary>
        /// Sets the table name to the same text as the class name and configures export debugging.
        /// InitFields is not called here, so no column field has been created by the time this
        /// runs.
        /// </summary>
        public DEBINETV()
        {
            Name = @"DEBINETV";
            // The first argument is false and the second null. The third is a SQL condition that
            // keeps rows whose debnr appears in a _debnrs table; how these three values are used
            // is up to SetExportDebug.
            SetExportDebug(false, null, @"debnr in (select debnr from _debnrs)");
        }

        /// <summary>
        /// Returns a new two-element array on every call, VOORCOD then DEBNR, so a caller that
        /// changes the array does not affect later calls. The order matters for anything that
        /// compares keys part by part, and it matches the _VOORCOD index rather than _DEBNR.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return new Field[]{ VOORCOD, DEBNR };
        }

        /// <summary>
        /// Creates the column fields declared above through the helpers String, Double, Boolean,
        /// Short, Integer, DateTime and Time. Each name literal equals its member name, so renaming
        /// a member alone leaves the column name unchanged. For String the second number differs
        /// per column: for example 6 for DEBNR, 1 for TOEGANG and 30 for KENMFILTER.
        /// </summary>
        public override void InitFields()
        {
            DEBNR = String(@"DEBNR", 6);
            WEBVOORCOD = String(@"WEBVOORCOD", 6);
            VOORCOD = String(@"VOORCOD", 6);
            TOEGANG = String(@"TOEGANG", 1);
            READONLY = String(@"READONLY", 1);
            TV = String(@"TV", 1);
            // OPSLAGPERC is created with 2 as its second argument. OPSLPERC2, SPRDLPERC,
            // OPSLAGBEDR, VolumeDragerOpslag and MaximalePrijsVerlagingPercentage take the same 2.
            OPSLAGPERC = Double(@"OPSLAGPERC", 2);
            PERKOLLI = Boolean(@"PERKOLLI");
            INKPRIJS = Boolean(@"INKPRIJS");
            PartijMoetOpLocatie = Boolean(@"PartijMoetOpLocatie");
            OPSLAGC = Short(@"OPSLAGC");
            AKTIEF = Boolean(@"AKTIEF");
            HIDDEN = Boolean(@"HIDDEN");
            KLOKPRIJS = Boolean(@"KLOKPRIJS");
            TIJDKEY = Integer(@"TIJDKEY");
            PRIJSGRP_P = Short(@"PRIJSGRP_P");
            BOEKDEB = String(@"BOEKDEB", 6);
            OPSLPERC2 = Double(@"OPSLPERC2", 2);
            OPSLC2 = Short(@"OPSLC2");
            STAFFELKEY = Integer(@"STAFFELKEY");
            MELDUREN = Integer(@"MELDUREN");
            DAGVAN = Integer(@"DAGVAN");
            DAGTOT = Integer(@"DAGTOT");
            TIJDVAN = DateTime(@"TIJDVAN");
            PERVE = Boolean(@"PERVE");
            ARTGRPOPSL = Boolean(@"ARTGRPOPSL");
            STEELVERK = Boolean(@"STEELVERK");
            EINDTIJD = Time(@"EINDTIJD");
            RESTINFUST = Boolean(@"RESTINFUST");
            // OPSPRECT is the only Double in this table created with 0 instead of 2 as its second
            // argument.
            OPSPRECT = Double(@"OPSPRECT", 0);
            HIDEONDERW = Boolean(@"HIDEONDERW");
            EXTRATIJD = DateTime(@"EXTRATIJD");
            TUSSENV = Boolean(@"TUSSENV");
            // KENMFILTER gets the largest String argument in this table, 30. ORDNUMKOP takes 10,
            // and every other String column takes 6 or 1.
            KENMFILTER = String(@"KENMFILTER", 30);
            OPENAANB = Boolean(@"OPENAANB");
            BINNENMIN = Integer(@"BINNENMIN");
            DOZEN = Boolean(@"DOZEN");
            EINDTIJDEN = Integer(@"EINDTIJDEN");
            SPRDLPERC = Double(@"SPRDLPERC", 2);
            SUVIATYPE = Integer(@"SUVIATYPE");
            WSLEVMEE = Boolean(@"WSLEVMEE");
            NOTMINPRIJS = Boolean(@"NOTMINPRIJS");
            NOTMINPRS2 = Boolean(@"NOTMINPRS2");
            MINPRSLOCK = Boolean(@"MINPRSLOCK");
            VERTREKMA = Boolean(@"VERTREKMA");
            VERTREKDI = Boolean(@"VERTREKDI");
            VERTREKWO = Boolean(@"VERTREKWO");
            VERTREKDO = Boolean(@"VERTREKDO");
            VERTREKVR = Boolean(@"VERTREKVR");
            VERTREKZA = Boolean(@"VERTREKZA");
            VERTREKZO = Boolean(@"VERTREKZO");
            PTLOCTIJD = Integer(@"PTLOCTIJD");
            VERTREKMAO = Integer(@"VERTREKMAO");
            VERTREKDIO = Integer(@"VERTREKDIO");
            VERTREKWOO = Integer(@"VERTREKWOO");
            VERTREKDOO = Integer(@"VERTREKDOO");
            VERTREKVRO = Integer(@"VERTREKVRO");
            VERTREKZAO = Integer(@"VERTREKZAO");
            VERTREKZOO = Integer(@"VERTREKZOO");
            KOLLITIJD = Integer(@"KOLLITIJD");
            DEFVISIBLE = Boolean(@"DEFVISIBLE");
            PRIJSWIJZ = Boolean(@"PRIJSWIJZ");
            NOVRACCESS = Boolean(@"NOVRACCESS");
            EINDDAGEN = Short(@"EINDDAGEN");
            OPSLAGBEDR = Double(@"OPSLAGBEDR", 2);
            PICURLREQ = Boolean(@"PICURLREQ");
            ESTDELDAT = Boolean(@"ESTDELDAT");
            // ORDNUMKOP is the only String column created with 10.
            ORDNUMKOP = String(@"ORDNUMKOP", 10);
            OPENDAGKEY = Short(@"OPENDAGKEY");
            OPENAPP = Boolean(@"OPENAPP");
            KWEKGRPCOD = Short(@"KWEKGRPCOD");
            MINPRS2LCK = Boolean(@"MINPRS2LCK");
            USESTOPSLA = Boolean(@"USESTOPSLA");
            WSLANDNL = Boolean(@"WSLANDNL");
            NAARTUSVRD = Boolean(@"NAARTUSVRD");
            USEDEBSTOP = Boolean(@"USEDEBSTOP");
            POALTIJDPR = Boolean(@"POALTIJDPR");
            DEBDBVRD = String(@"DEBDBVRD", 6);
            VERTROSTKEY = Short(@"VERTROSTKEY");
            KPLBESTCOD = String(@"KPLBESTCOD", 6);
            PARTLOCVND = Boolean(@"PARTLOCVND");
            DBTKMST = Boolean(@"DBTKMST");
            OUDCREA = Boolean(@"OUDCREA");
            ALLHELEKOL = Boolean(@"ALLHELEKOL");
            FLNETVEIL = Short(@"FLNETVEIL");
            CPLAATNR = String(@"CPLAATNR", 6);
            ZETELNR = String(@"ZETELNR", 6);
            MAXLEN = Short(@"MAXLEN");
            ORDDATDAG = Short(@"ORDDATDAG");
            INHKOPSL = Integer(@"INHKOPSL");
            INHKOPSLST = Integer(@"INHKOPSLST");
            HideOnderwegOpeningsTijdenKey = Integer(@"HideOnderwegOpeningsTijdenKey");
            HideOnderwegOpeningsTijdenKeyMA = Integer(@"HideOnderwegOpeningsTijdenKeyMA");
            HideOnderwegOpeningsTijdenKeyDI = Integer(@"HideOnderwegOpeningsTijdenKeyDI");
            HideOnderwegOpeningsTijdenKeyWO = Integer(@"HideOnderwegOpeningsTijdenKeyWO");
            HideOnderwegOpeningsTijdenKeyDO = Integer(@"HideOnderwegOpeningsTijdenKeyDO");
            HideOnderwegOpeningsTijdenKeyVR = Integer(@"HideOnderwegOpeningsTijdenKeyVR");
            HideOnderwegOpeningsTijdenKeyZA = Integer(@"HideOnderwegOpeningsTijdenKeyZA");
            HideOnderwegOpeningsTijdenKeyZO = Integer(@"HideOnderwegOpeningsTijdenKeyZO");
            TransportKostenBlokkeren = Boolean(@"TransportKostenBlokkeren");
            ExterneValutaCode = String(@"ExterneValutaCode", 6);
            VraagIsHerverdeling = Boolean(@"VraagIsHerverdeling");
            KwekerFactuurAanmaken = Boolean(@"KwekerFactuurAanmaken");
            AlleenGekeurdePartijenTonen = Boolean(@"AlleenGekeurdePartijenTonen");
            HanteerVerwerkingsKosten = Boolean(@"HanteerVerwerkingsKosten");
            HideMinimumKolliGroterDan = Integer(@"HideMinimumKolliGroterDan");
            PartijDebInstellingenOvernemen = Boolean(@"PartijDebInstellingenOvernemen");
            BesDagKey = Short(@"BesDagKey");
            StandaardVerkoopeenheid = Short(@"StandaardVerkoopeenheid");
            StaffelTypeOpslagKey = Integer(@"StaffelTypeOpslagKey");
            DefaultAfdeling = String(@"DefaultAfdeling", 1);
            BasisPrijsTypeOverride = Integer(@"BasisPrijsTypeOverride");
            PriceModificationCategory = Integer(@"PriceModificationCategory");
            TransporteurCode = String(@"TransporteurCode", 6);
            StandaardLadingdrager = String(@"StandaardLadingdrager", 6);
            VolumeDragerOpslag = Double(@"VolumeDragerOpslag", 2);
            DoorschuifCorrectieDagen = Integer(@"DoorschuifCorrectieDagen");
            AlleenPartijenTonenMetScancode = Boolean(@"AlleenPartijenTonenMetScancode");
            DoorboekenVeIsInhBosOption = Short(@"DoorboekenVeIsInhBosOption");
            PrijsOvernameKwekerFactuur = Short(@"PrijsOvernameKwekerFactuur");
            UitsluitenVoorCommissieFacturen = Boolean(@"UitsluitenVoorCommissieFacturen");
            AlwaysAllowTeleSales = Boolean(@"AlwaysAllowTeleSales");
            CheckEndDate = Boolean(@"CheckEndDate");
            DivisionWithHandlingAllowFutureCarryingOut = Boolean(@"DivisionWithHandlingAllowFutureCarryingOut");
            DoorboekenSamenvoegenOpVPartijNr = Boolean(@"DoorboekenSamenvoegenOpVPartijNr");
            UitsluitenVoorFacturerenAan = Boolean(@"UitsluitenVoorFacturerenAan");
            InhoudKolliOpslagCentHoofdklant = Integer(@"InhoudKolliOpslagCentHoofdklant");
            SuggestiePrijsStaffelId = Integer(@"SuggestiePrijsStaffelId");
            VolumedragerOpslagVolumeHanteren = Boolean(@"VolumedragerOpslagVolumeHanteren");
            PrijsOpslagXCodeToepassen = Boolean(@"PrijsOpslagXCodeToepassen");
            DoorboekenSamenVoegenOpVPartijNrOption = Integer(@"DoorboekenSamenVoegenOpVPartijNrOption");
            DoorboekenPricedStatusOption = Integer(@"DoorboekenPricedStatusOption");
            MagGeenRestantKopen = Boolean(@"MagGeenRestantKopen");
            WebserviceWebdelivDatum1Op1Sturen = Boolean(@"WebserviceWebdelivDatum1Op1Sturen");
            ETrade07DeliveryDateDoorgeven = Boolean(@"ETrade07DeliveryDateDoorgeven");
            DeliveryDays = Integer(@"DeliveryDays");
            DeliveryDaysOverridden = Boolean(@"DeliveryDaysOverridden");
            // MaximalePrijsVerlagingPercentage is created before NotYetReceivedParcelsSoldPerColli
            // here, which is the reverse of the order in which the two are declared.
            MaximalePrijsVerlagingPercentage = Double(@"MaximalePrijsVerlagingPercentage", 2);
            NotYetReceivedParcelsSoldPerColli = Boolean(@"NotYetReceivedParcelsSoldPerColli");
        }

        /// <summary>
        /// Must run after InitFields, because both index definitions read the DEBNR and VOORCOD
        /// field objects. Each chain starts with Index(name, direction) and adds one key part with
        /// each call to _.
        /// </summary>
        public override void InitIndexes()
        {
            // The first key part is a lambda over the row r rather than a plain field: the DEBNR
            // value for r is passed through TRIM and then PADL with 6. Ordering on this index
            // therefore uses that computed value, with VOORCOD ascending as the second part.
            _DEBNR = Index(@"DEBNR", Direction.Ascending)._(r => PADL(TRIM(DEBNR[r]), 6))._(VOORCOD, Direction.Ascending);
            // Both key parts here are plain fields, VOORCOD then DEBNR, in the same order as
            // GetPrimaryKey. This index therefore follows the primary key order, while _DEBNR is
            // ordered by the DEBNR expression first.
            _VOORCOD = Index(@"VOORCOD", Direction.Ascending)._(VOORCOD, Direction.Ascending)._(DEBNR, Direction.Ascending);
        }
    }
}
