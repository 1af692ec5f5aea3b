/*
 * Describes the DEBSHOP table schema as a Table<DEBSHOP> subclass: one public field member per
 * column, a single-column primary key and one B-tree index, both on DEBNR. The constructor only
 * sets the table name; the field objects are created in InitFields and the index in InitIndexes.
 * InitIndexes and GetPrimaryKey both read the DEBNR member, so they only give a usable result
 * after InitFields has assigned it. Until InitFields runs, every field member keeps its default
 * value. Adding a column takes two matching edits: a member declaration and a creation call in
 * InitFields.
 */
using System;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    /// <summary>
    /// Derives from the generic Table&lt;DEBSHOP&gt;, whereas DEBQUERY and DEBSJABLOON derive from
    /// the plain Table; it is also the only one of the three that overrides GetPrimaryKey.
    /// </summary>
    public class DEBSHOP : Table<DEBSHOP>
    {
        /// <summary>
        /// Sole primary-key field and sole index column; its width of 6 matches DEBNR in DEBQUERY
        /// and DEBSJABLOON and the DebNrVoorVerdeling and DebiteurAanmakenTemplateDebNr fields
        /// here, so widening it alone would let this table hold values those columns cannot.
        /// </summary>
        public FieldString DEBNR;
        public FieldString LOCNOSHOW;
        public FieldBoolean WS3LATEST;
        public FieldShort AANTTOON;
        public FieldBoolean HIDELEVVWD;
        public FieldBoolean MAILRO;
        public FieldBoolean ISJONGVERT;
        public FieldShort MAXLEN;
        public FieldBoolean ZELFOPHAAL;
        public FieldBoolean KPLINTDEB;
        /// <summary>
        /// Every Double field in this class is created in InitFields with the same second argument,
        /// 2: MINKOPEN, MINBESTEL, MINTOTAAL, MinimumAantalKarren, SurchargePercentage and
        /// HandlingNietOnderPrijs.
        /// </summary>
        public FieldDouble MINKOPEN;
        public FieldDouble MINBESTEL;
        public FieldDouble MINTOTAAL;
        /// <summary>
        /// Mixed-case members such as this one keep exactly the same casing in the name string
        /// passed in InitFields.
        /// </summary>
        public FieldDouble MinimumAantalKarren;
        public FieldBoolean SETTINGSTOEGANG;
        public FieldBoolean GRATISVERZENDING;
        public FieldBoolean DASHBOARDUSER;
        public FieldBoolean TOONVOLUME;
        public FieldBoolean HIDESUBMAR;
        public FieldBoolean APP4SALES;
        public FieldBoolean ET7ARTVERT;
        /// <summary>
        /// Field types pair with InitFields factories of the same stem (FieldDate with Date,
        /// FieldDateTime with DateTime, FieldMemo with Memo), so changing a column's type means
        /// changing both the declaration and its creation call.
        /// </summary>
        public FieldDate PASSWORDCHANGEDATE;
        public FieldBoolean WSKLOKBARC;
        public FieldBoolean NEGEXOUD;
        public FieldShort ET7TNAAI;
        public FieldBoolean WSZICHTOMD;
        public FieldBoolean WSFOTOBEWERK;
        public FieldBoolean E10ARTPROD;
        public FieldShort VERZSTAFID;
        public FieldBoolean ACKCCKI;
        public FieldBoolean CREDOPM;
        /// <summary>
        /// LASTCHATTIME, LEVACCEPT, AZVT, AZVVTT and CONCOOKIEDATE are created with DateTime, while
        /// PASSWORDCHANGEDATE is the only one created with Date.
        /// </summary>
        public FieldDateTime LASTCHATTIME;
        public FieldMemo PASSHASH;
        public FieldBoolean XORDPRIJS;
        public FieldString KENMFILTER;
        public FieldDateTime LEVACCEPT;
        public FieldInteger LEVVWID;
        public FieldInteger LEVAKKID;
        /// <summary>
        /// LASTCHATID is the only FieldLong here, created with Long rather than Integer.
        /// </summary>
        public FieldLong LASTCHATID;
        public FieldBoolean HIDENULPRS;
        public FieldInteger AZVD;
        public FieldDateTime AZVT;
        public FieldInteger AZVVTD;
        public FieldDateTime AZVVTT;
        public FieldShort VERTKALID;
        public FieldMemo MARKCHOICE;
        public FieldInteger SPECDAGSCH;
        public FieldInteger BESTWGDT;
        public FieldInteger BESTWGMOB;
        public FieldInteger VRDWGDT;
        public FieldInteger VRDWGMOB;
        public FieldBoolean UNSUBOFFERMAIL;
        public FieldDateTime CONCOOKIEDATE;
        public FieldBoolean ISDEMODEB;
        public FieldString ORDBEVPDFV;
        public FieldString ORDBEVPDFB;
        public FieldInteger B2CTDT;
        public FieldBoolean ISB2CDEBTOR;
        public FieldBoolean HybrideLijstenToestaan;
        public FieldInteger FlorilogicNiveau;
        public FieldBoolean AlleenWSZichtbaarTonen;
        public FieldBoolean WordtBevestigdDoorVerkoper;
        public FieldBoolean AlleenVolleKolli;
        public FieldBoolean IsCmsBeheerder;
        public FieldBoolean MagContentAanpassen;
        public FieldBoolean MagContentToevoegen;
        public FieldBoolean MagContentVerwijderen;
        public FieldString DefaultCulture;
        public FieldBoolean SplitOrderrows;
        public FieldBoolean GLOBCOMM;
        public FieldBoolean LOCKINDICOMM;
        public FieldBoolean HoofdklantPrijsTonen;
        public FieldBoolean ORDNRFORCEKEUZEINWW;
        public FieldBoolean VerbergFustcode;
        public FieldInteger LoginRedirectOption;
        public FieldBoolean IsAnoniemeDebnr;
        public FieldBoolean EnkelOrigineleHeleKolliKopen;
        public FieldString DebNrVoorVerdeling;
        public FieldBoolean VoorraadOpmerking;
        public FieldBoolean AlleenVEFoto;
        public FieldBoolean DebiteurenAanmaken;
        public FieldString DebiteurAanmakenTemplateDebNr;
        public FieldDouble SurchargePercentage;
        public FieldBoolean IsAdvancedCmsBeheerder;
        public FieldBoolean NietToegankelijkeBestelInWW;
        public FieldBoolean ToegangTotStandaardlijsten;
        public FieldString VerbergMarkeringen;
        public FieldBoolean ExtraKarrenAccorderen;
        public FieldString TimeZoneId;
        public FieldBoolean LeverdagenGebruikenBijVertrekdag;
        public FieldBoolean BestellingAccorderen;
        public FieldBoolean ServiceKoopOverzicht;
        public FieldBoolean ServiceUploadSjbln;
        public FieldBoolean SubklantZichtbaarheidViaEan;
        public FieldBoolean AlleenOphalen;
        public FieldBoolean HandlingAlleBestellingen;
        public FieldShort StandaardHandling;
        public FieldDouble HandlingNietOnderPrijs;
        public FieldBoolean ExternalBuyDirectConfirm;
        public FieldBoolean SubClientWizard;
        public FieldBoolean Nulprijzen;
        public FieldBoolean MagNieuweSubClientAanmaken;
        public FieldBoolean KarindelingInBestelBevestiging;
        public FieldBoolean ToegangTotTicketsSubDebiteuren;
        public FieldBoolean PriceCalculator;
        public FieldBoolean ToonAantallenInBreadcrumbs;
        public FieldBoolean TeeltPrognose;
        public FieldBoolean TeeltPrognoseSales;
        public FieldBoolean OrdnrObvLeverdatum;
        public FieldBoolean FustAdministratie;
        public FieldInteger InfoDeliveryDays;
        public FieldInteger MaxAantalDagenOpenstaandFust;
        public FieldBoolean InfoDeliveryDaysOnWebshop;
        public FieldInteger MaxAantalDagenRetourFust;
        public FieldBoolean GeenKarIndeler;
        public FieldBoolean OrderCreation;
        public FieldBoolean AccessToWebshopHealth;
        public FieldBoolean AccessToWebshopEndpointLogging;
        public FieldBoolean AccessToTransportDeclaration;
        public FieldBoolean PaymentProviderChoice;
        /// <summary>
        /// The only FieldTime in the class; created by Time in InitFields, unlike the
        /// DateTime-based fields such as LEVACCEPT.
        /// </summary>
        public FieldTime WebshopVandaagEindTijd;
        public FieldBoolean AlleenAanbiedingenTonen;


        /// <summary>
        /// Assigned only in InitIndexes, not by the constructor or InitFields, so it is unset
        /// before that call.
        /// </summary>
        public IndexBTree _DEBNR;


        /// <summary>
        /// Only sets Name; nothing here creates fields or the index, which come from the InitFields
        /// and InitIndexes overrides.
        /// </summary>
        public DEBSHOP()
        {
            Name = "DEBSHOP";
        }

        /// <summary>
        /// Returns a new one-element array holding the current DEBNR object, making DEBNR alone the
        /// primary key, so each DEBNR value identifies one row. Because it reads the field member,
        /// the result is only meaningful once InitFields has assigned DEBNR.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return new Field[]
            {
              DEBNR
            };
        }

        /// <summary>
        /// Creates every declared field and stores it in its member; in every call the name string
        /// equals the member name. Calls follow their own order, not the declaration order, for
        /// example MINTOTAAL comes after ISB2CDEBTOR, so a new column needs both a member and a
        /// call here, or the member stays unset.
        /// </summary>
        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            LOCNOSHOW = String("LOCNOSHOW", 6);
            WS3LATEST = Boolean("WS3LATEST");
            // Short, Integer, Long, Boolean, Date, DateTime, Time and Memo fields take only a
            // name; String fields also take a width and Double fields a second numeric argument.
            AANTTOON = Short("AANTTOON");
            HIDELEVVWD = Boolean("HIDELEVVWD");
            MAILRO = Boolean("MAILRO");
            ISJONGVERT = Boolean("ISJONGVERT");
            MAXLEN = Short("MAXLEN");
            ZELFOPHAAL = Boolean("ZELFOPHAAL");
            KPLINTDEB = Boolean("KPLINTDEB");
            MINKOPEN = Double("MINKOPEN", 2);
            MINBESTEL = Double("MINBESTEL", 2);
            SETTINGSTOEGANG = Boolean("SETTINGSTOEGANG");
            GRATISVERZENDING = Boolean("GRATISVERZENDING");
            DASHBOARDUSER = Boolean("DASHBOARDUSER");
            TOONVOLUME = Boolean("TOONVOLUME");
            HIDESUBMAR = Boolean("HIDESUBMAR");
            APP4SALES = Boolean("APP4SALES");
            ET7ARTVERT = Boolean("ET7ARTVERT");
            PASSWORDCHANGEDATE = Date("PASSWORDCHANGEDATE");
            WSKLOKBARC = Boolean("WSKLOKBARC");
            NEGEXOUD = Boolean("NEGEXOUD");
            ET7TNAAI = Short("ET7TNAAI");
            WSZICHTOMD = Boolean("WSZICHTOMD");
            WSFOTOBEWERK = Boolean("WSFOTOBEWERK");
            E10ARTPROD = Boolean("E10ARTPROD");
            VERZSTAFID = Short("VERZSTAFID");
            ACKCCKI = Boolean("ACKCCKI");
            CREDOPM = Boolean("CREDOPM");
            LASTCHATTIME = DateTime("LASTCHATTIME");
            // PASSHASH is the only field given an extra WithExportDebug(false, "''") call, chained
            // onto the Memo result, so the member holds what that call returns; keep the call if
            // this line is rewritten.
            PASSHASH = Memo("PASSHASH").WithExportDebug(false, "''");
            XORDPRIJS = Boolean("XORDPRIJS");
            // String widths vary per column: 30 for KENMFILTER, 16 for the two ORDBEVPDF fields,
            // 20 for VerbergMarkeringen, 80 for TimeZoneId and 5 for DefaultCulture.
            KENMFILTER = String("KENMFILTER", 30);
            LEVACCEPT = DateTime("LEVACCEPT");
            LEVVWID = Integer("LEVVWID");
            LEVAKKID = Integer("LEVAKKID");
            LASTCHATID = Long("LASTCHATID");
            HIDENULPRS = Boolean("HIDENULPRS");
            AZVD = Integer("AZVD");
            AZVT = DateTime("AZVT");
            AZVVTD = Integer("AZVVTD");
            AZVVTT = DateTime("AZVVTT");
            VERTKALID = Short("VERTKALID");
            MARKCHOICE = Memo("MARKCHOICE");
            SPECDAGSCH = Integer("SPECDAGSCH");
            BESTWGDT = Integer("BESTWGDT");
            BESTWGMOB = Integer("BESTWGMOB");
            VRDWGDT = Integer("VRDWGDT");
            VRDWGMOB = Integer("VRDWGMOB");
            UNSUBOFFERMAIL = Boolean("UNSUBOFFERMAIL");
            CONCOOKIEDATE = DateTime("CONCOOKIEDATE");
            ISDEMODEB = Boolean("ISDEMODEB");
            ORDBEVPDFV = String("ORDBEVPDFV", 16);
            ORDBEVPDFB = String("ORDBEVPDFB", 16);
            B2CTDT = Integer("B2CTDT");
            ISB2CDEBTOR = Boolean("ISB2CDEBTOR");
            MINTOTAAL = Double("MINTOTAAL", 2);
            MinimumAantalKarren = Double("MinimumAantalKarren", 2);
            HybrideLijstenToestaan = Boolean("HybrideLijstenToestaan");
            FlorilogicNiveau = Integer("FlorilogicNiveau");
            AlleenWSZichtbaarTonen = Boolean("AlleenWSZichtbaarTonen");
            WordtBevestigdDoorVerkoper = Boolean("WordtBevestigdDoorVerkoper");
            AlleenVolleKolli = Boolean("AlleenVolleKolli");
            IsCmsBeheerder = Boolean("IsCmsBeheerder");
            MagContentAanpassen = Boolean("MagContentAanpassen");
            MagContentToevoegen = Boolean("MagContentToevoegen");
            MagContentVerwijderen = Boolean("MagContentVerwijderen");
            DefaultCulture = String("DefaultCulture", 5);
            SplitOrderrows = Boolean("SplitOrderrows");
            GLOBCOMM = Boolean("GLOBCOMM");
            LOCKINDICOMM = Boolean("LOCKINDICOMM");
            HoofdklantPrijsTonen = Boolean("HoofdklantPrijsTonen");
            ORDNRFORCEKEUZEINWW = Boolean("ORDNRFORCEKEUZEINWW");
            VerbergFustcode = Boolean("VerbergFustcode");
            LoginRedirectOption = Integer("LoginRedirectOption");
            IsAnoniemeDebnr = Boolean("IsAnoniemeDebnr");
            EnkelOrigineleHeleKolliKopen = Boolean("EnkelOrigineleHeleKolliKopen");
            // DebNrVoorVerdeling and DebiteurAanmakenTemplateDebNr use width 6, the same as DEBNR,
            // so any DEBNR value fits in them.
            DebNrVoorVerdeling = String("DebNrVoorVerdeling", 6);
            VoorraadOpmerking = Boolean("VoorraadOpmerking");
            AlleenVEFoto = Boolean("AlleenVEFoto");
            DebiteurenAanmaken = Boolean("DebiteurenAanmaken");
            DebiteurAanmakenTemplateDebNr = String("DebiteurAanmakenTemplateDebNr", 6);
            SurchargePercentage = Double("SurchargePercentage", 2);
            IsAdvancedCmsBeheerder = Boolean("IsAdvancedCmsBeheerder");
            NietToegankelijkeBestelInWW = Boolean("NietToegankelijkeBestelInWW");
            ToegangTotStandaardlijsten = Boolean("ToegangTotStandaardlijsten");
            VerbergMarkeringen = String("VerbergMarkeringen", 20);
            ExtraKarrenAccorderen = Boolean("ExtraKarrenAccorderen");
            TimeZoneId = String("TimeZoneId", 80);
            LeverdagenGebruikenBijVertrekdag = Boolean("LeverdagenGebruikenBijVertrekdag");
            BestellingAccorderen = Boolean("BestellingAccorderen");
            ServiceKoopOverzicht = Boolean("ServiceKoopOverzicht");
            ServiceUploadSjbln = Boolean("ServiceUploadSjbln");
            SubklantZichtbaarheidViaEan = Boolean("SubklantZichtbaarheidViaEan");
            AlleenOphalen = Boolean("AlleenOphalen");
            HandlingAlleBestellingen = Boolean("HandlingAlleBestellingen");
            StandaardHandling = Short("StandaardHandling");
            HandlingNietOnderPrijs = Double("HandlingNietOnderPrijs", 2);
            ExternalBuyDirectConfirm = Boolean("ExternalBuyDirectConfirm");
            SubClientWizard = Boolean("SubClientWizard");
            Nulprijzen = Boolean("Nulprijzen");
            MagNieuweSubClientAanmaken = Boolean("MagNieuweSubClientAanmaken");
            KarindelingInBestelBevestiging = Boolean("KarindelingInBestelBevestiging");
            ToegangTotTicketsSubDebiteuren = Boolean("ToegangTotTicketsSubDebiteuren");
            PriceCalculator = Boolean("PriceCalculator");
            ToonAantallenInBreadcrumbs = Boolean("ToonAantallenInBreadcrumbs");
            TeeltPrognose = Boolean("TeeltPrognose");
            TeeltPrognoseSales = Boolean("TeeltPrognoseSales");
            OrdnrObvLeverdatum = Boolean("OrdnrObvLeverdatum");
            FustAdministratie = Boolean("FustAdministratie");
            InfoDeliveryDays = Integer("InfoDeliveryDays");
            MaxAantalDagenOpenstaandFust = Integer("MaxAantalDagenOpenstaandFust");
            InfoDeliveryDaysOnWebshop = Boolean("InfoDeliveryDaysOnWebshop");
            MaxAantalDagenRetourFust = Integer("MaxAantalDagenRetourFust");
            GeenKarIndeler = Boolean("GeenKarIndeler");
            OrderCreation = Boolean("OrderCreation");
            // These two calls run in the reverse of their declaration order, where
            // AccessToWebshopHealth comes first; each still assigns its own member by name, so the
            // swap does not change which field is which.
            AccessToWebshopEndpointLogging = Boolean("AccessToWebshopEndpointLogging");
            AccessToWebshopHealth = Boolean("AccessToWebshopHealth");
            AccessToTransportDeclaration = Boolean("AccessToTransportDeclaration");
            PaymentProviderChoice = Boolean("PaymentProviderChoice");
            WebshopVandaagEindTijd = Time("WebshopVandaagEindTijd");
            AlleenAanbiedingenTonen = Boolean("AlleenAanbiedingenTonen");
        }

        /// <summary>
        /// Builds the single index, named DEBNR, over the DEBNR field alone; it uses the DEBNR
        /// member, so DEBNR must already be assigned by InitFields when this runs.
        /// </summary>
        public override void InitIndexes()
        {
            _DEBNR = Index("DEBNR")._(DEBNR);
        }
    }
}
