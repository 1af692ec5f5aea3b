/*
 * Defines the XORDER table for the Pelvirel data layer: its columns with their types and widths,
 * BARCODE as the primary key, named joins from its columns to other tables, and B-tree indexes,
 * some filtered by a row condition. The constructor sets the table name and export-debug settings,
 * and three Init overrides fill in the declared members. InitRelations and InitIndexes pass the
 * field objects themselves as keys, so InitFields must run before either of them. Otherwise they
 * would receive null field references. The conditions and computed index parts are lambdas over a
 * row, so they read the field values only when an index entry is built.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class XORDER : Table<XORDER>
    {
        public XORDER()
        {
            // The table name is set to the same text as the class name, so both stay in step if
            // either is renamed.
            Name = "XORDER";
            // The fromClause is a format string whose single {0} placeholder is compared against
            // ORDDAT. The first argument and logPriority are passed through unchanged.
            SetExportDebug(false, logPriority: 7, fromClause: "ORDDAT >= {0}");
        }

        /// <summary>
        /// Every relation here stays null until InitRelations assigns it, so reading one before
        /// that call yields null.
        /// </summary>
        public Relation Debiteur, DOOSINH, InternalCarrierContents, Partij, LocatiePartij, Artikel,
            Orderreg, LogPartij, LogPartijViaLPartijNr, InpakTafelIndeling, Verdeel, ScannedBarcodes, KubusBarcodeScans,
            LogPartijen, Shists, ComLogBarc, ARTGRPLD, Kweker, ArtikelGroep, DebinetV, ClientExportKetenRegisters, PickEvents, Color, Exceptions,
            Handling, FloridayStickerInfos, Hoeswerk, WoordenPartijNr, WoordenVPartijNr, PickerVerkoper, BestelPartij, KwekerPunt, DebiteurDag, Order, OrderAddition,
            XorderHandlings;

        /// <summary>
        /// These joins are assigned in InitRelations like the public ones but can only be reached
        /// inside the class. KubusBarcodeScan uses the same keys as the public KubusBarcodeScans.
        /// </summary>
        private Relation Deb2, Voorraad, PickorderPrioriteit, KubusBarcodeScan, FloridayOrderInfo, Lever;

        /// <summary>
        /// The width of each string column is set in InitFields. For example, DEBNR and KASSA_ID
        /// are 6 wide and FACTNR is 10 wide. ORDTIME, PAKTIME and EXPICKTIJD are 8-wide strings
        /// rather than time fields.
        /// </summary>
        public FieldString
        KASSA_ID,
        DEBNR,
        AFDELING,
        FACTNR,
        EXARTNR,
        ARTNR,
        ORDTIME,
        PAKTIME,
        SUBDEB,
        AANBIED,
        PCKLOCATIE,
        LOCATIE,
        BESTORDNR,
        ORDNR,
        EXPICKTIJD,
        PICKER,
        EXVERDBAR,
        VEILCOD,
        TEMPLTCODE,
        DEFORDER,
        DEBIDENT,
        KWEKCOD,
        KWALCOD,
        SCANCODE,
        CREDIT,
        CELCOD,
        FUSTCOD,
        VERKCOD,
        ARTTXT,
        BOXCOD,
        HANDLING,
        LEVCOD,
        DETAILOPM,
        BESTCOD,
        BESTSUB,
        RETPRSUSR,
        PARTIJTXT,
        EXBARCODE2,
        BETCONDID,
        EXVERDID,
        AFBOEKUSR,
        WSKARLOC,
        EXPARTYNR2,
        VEILKOPGLN,
        LAADMARK,
        EXPAKLNR,
        VOLDRAGER,
        LAADBOX,
        ARTGRPCOD,
        OriginalDevisie,
        FloridaySalesOrderId,
        DeliveryOrderId,
        FulfillmentRequestId,
        Bercods,
        KwekerEan,
        FloridayCompanyGln,
        AfboekUserId,
        ClientBestelOmschrijving,
        PaklijstNr,
        ExterneKenteken,
        LeveringsWijze,
        POCode,
        GroupId,
        LogInCustomerNo,
        AfBarcode,
        BoxVerdeelStickerCVar15,
        LoopRouteLayoutID,
        WebserviceVerzondenBarcode;


        /// <summary>
        /// Memo columns take only a name in InitFields, with no width.
        /// </summary>
        public FieldMemo
        OPMERKING,
        TELEOPMERK,
        OPMERKING2,
        BESTOPM,
        BESTOPM2,
        WWOPMERK,
        FOTOURL,
        EXFOTOURL,
        SupplierNote;

        public FieldBoolean
        PAKLIJST,
        INET,
        INVISIBLE,
        VASTHOUDEN,
        BOEKET,
        NOPRIJSST,
        ISBINNEN,
        ORDBVERZ,
        VRGSTKKOL,
        NOVERDST,
        PRINTBLOK,
        KWDVERZ,
        WSBETAALD,
        WSNOSHOW,
        INWMS,
        OpLaan,
        PickBlokkering,
        Free,
        MagWordenGeprintInDeBox,
        VerdeelControle,
        CrossDock,
        WMSExport,
        BoxprintNegeerXorderIncorrect;

        /// <summary>
        /// These columns are date-only. Column values that carry a time of day are declared as
        /// FieldDateTime or FieldTime below.
        /// </summary>
        public FieldDate
        PARTIJDAT,
        ORDDAT,
        LEVERDAT,
        REGDAT,
        BRENGDAT,
        ORGORDDAT;

        public FieldDateTime
        CREATIE,
        PICKTIJD,
        BRENGTIJD,
        LAADDAT,
        DEADLINE,
        LEVMAILTYD,
        LAADPRINT,
        DISABLED,
        InWMSGezet,
        UitWMSGehaalt,
        DoneShopping,
        DeliveryDateTime,
        ExternVrijgegeven,
        KlaviyoSync,
        StickerPrintedOn;

        /// <summary>
        /// In InitFields every double gets a second argument of 2, except Volume and
        /// StandaardKosten, which get 5.
        /// </summary>
        public FieldDouble
        ORGPRIJS,
        VERKOOP,
        INKOOP,
        KLANTPRIJS,
        RETPRIJS,
        CTRLBPARTNR,
        CONSPRIJS,
        ADVIESPRYS,
        BASISPRIJS,
        KLANTPRVAL,
        Volume,
        StandaardKosten;

        /// <summary>
        /// VOLGNR is created with an explicit 0. The DEBNR and ORDDAT indexes render it as a
        /// four-wide string part.
        /// </summary>
        public FieldShort
        VOLGNR,
        VE,
        S1,
        S2,
        S3,
        S4,
        S5,
        S6,
        S7,
        SCODE1,
        SCODE2,
        SCODE3,
        SCODE4,
        SCODE5,
        SCODE6,
        SCODE7,
        PICKVOLGORDE,
        PRINTPRIO,
        LEVERTIJD,
        AFBOEKLOC,
        EXHUBCOD,
        FEATURECOD;

        public FieldTime
        EXVERTTD,
        EXPCKSTART,
        SNELVTRK;

        /// <summary>
        /// The DEBOPEN and LEVOPEN indexes subtract VERDEELD from LEVTOTAAL, so a change to either
        /// column moves the row within those indexes.
        /// </summary>
        public FieldInteger
        TOTKOLLI,
        INHKOLLI,
        FUSTAANTAL,
        VERDEELD,
        SCANED,
        LEVTOTAAL,
        AFGELEVERD,
        ARTLEN,
        GEWICHT,
        POTMAAT,
        KLEUR,
        TRANSID,
        ORGAANTAL,
        INHDOOS,
        BEVESTIGD,
        BEVSENT,
        ARTBARKEY,
        ORGBESTINH,
        WEBSHOPID,
        PRYSSTAANT,
        VERDTYPE,
        KOPERNR,
        INHBOS,
        FOUTKEUZE,
        MONOBKINH,
        BVLVRTIJD,
        EINDKLTNR,
        ORGINHKOL,
        VEILKOPRNR,
        PARTTYPE,
        INPAKTYPE,
        KARNUMMER,
        LAADSTUKS,
        BINNENSTAT,
        MAILTOTAAL,
        ColorNrPartij,
        WMSFUST,
        WMSAantal,
        FloritrackShipmentId,
        PickorderKarnummer,
        AfwijkendeClusterGateNr,
        LoopRouteVolgorde,
        TeVerdelen,
        AantalStickersPrinten,
        KolliPerUniekeDrager,
        InhoudPlaat,
        InhoudKar,
        Uitgesorteerd;

        /// <summary>
        /// BARCODE is the primary key and the source key for most BARCODE-based joins in
        /// InitRelations. PARTIJNR, LPARTIJNR, VPARTIJNR and VERDEELID each drive further joins.
        /// </summary>
        public FieldLong
        BOEKPARTNR,
        BESTPARTNR,
        RESTBARC,
        EXPARTIJNR,
        LPARTIJNR,
        PARTIJNR,
        VPARTIJNR,
        BARCODE,
        EXBARCODE,
        PAKLIJSTID,
        HERBARCODE,
        TVSESID,
        BESTID,
        OPDRACHTNR,
        PICKSESID,
        BRONDSPTYNR,
        VERDEELID,
        BESTELART,
        UniqueCarrierId,
        CCBarcode,
        LeverlocatieID,
        ReservationTextId,
        BRONVERDID,
        StandaardKostenPrijsLogEventId,
        BoeketOpdrachtNr,
        VoorraadBoeketPartijNr;

        public FieldGuid EKTGUID;

        public FieldJsonb PickItemStickerAllocations;

        /// <summary>
        /// PKEY is typed as the general Field rather than a typed subclass. It is indexed on its
        /// own by _PKEY.
        /// </summary>
        public Field PKEY;

        /// <summary>
        /// Each index is null until InitIndexes runs. The string given to Index() is the stored
        /// name, while these members carry a leading underscore.
        /// </summary>
        public IndexBTree _PARTIJNR2, _HERBARCODE, _PARTIJN2, _ORDNR, _DEBNR, _VPARTIJNR, _DEBOPEN, _HISTWW, _LEVOPEN, _ORDDAT,
            _VERKCOD, _BOXVPARTIJ, _PARTIJNR, _DATUM, _BARCODE, _VERKVOLG, _BRENGDAT, _LAADDAT, _XORDER, _HISTWW2, _VERDEELID,
            _LEVMAIL, _DEBORD, _LAADMARK, _DebNrOplaan, _PKEY, _FACTNR, _LEVDAT, _FloridaySalesOrderId, _DeliveryOrderId, _Artnr,
            _EXBARCODE;

        /// <summary>
        /// Returns a one-element array, so the key is the single column BARCODE. A caller that
        /// needs a compound key would get only this column.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return [BARCODE];
        }

        /// <summary>
        /// Joins are declared with WithSourceKeys on this table's columns and WithTargetKeys on the
        /// other table's columns, paired by position. A call without WithTargetKeys leaves the
        /// target side to the defaults of RelationToOne.
        /// </summary>
        public override void InitRelations()
        {
            // Debiteur and Deb2 both join on DEBNR alone and name no target keys.
            Debiteur = RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DEBNR);
            Deb2 = RelationToOne<DEB2>("Deb2").WithSourceKeys(DEBNR);
            // The join name passed here is upper-case while the member is Voorraad. KASSA_ID is
            // matched to VOORCOD.
            Voorraad = RelationToOne<VOORRAAD>("VOORRAAD").WithSourceKeys(KASSA_ID).WithTargetKeys(i => i.VOORCOD);
            DOOSINH = RelationToMany<DOOSINH>("DOOSINH").WithSourceKeys(BARCODE).WithTargetKeys(i => i.BARCODE);
            // The BARCODE of this row is matched to PickItemId on the carrier content table, not
            // to a BARCODE column.
            InternalCarrierContents = RelationToMany<InternalPickingCarrierContent>("InternalCarrierContents").WithSourceKeys(BARCODE).WithTargetKeys(i => i.PickItemId);
            Partij = RelationToOne<PARTIJ>("Partij").WithSourceKeys(PARTIJNR).WithTargetKeys(i => i.PARTIJNR);
            // This join reaches the same PARTIJ table as Partij, but through LPARTIJNR instead of
            // PARTIJNR.
            LocatiePartij = RelationToOne<PARTIJ>("LocatiePartij").WithSourceKeys(LPARTIJNR).WithTargetKeys(i => i.PARTIJNR);
            Artikel = RelationToOne<ARTIKEL>("Artikel").WithSourceKeys(ARTNR).WithTargetKeys(i => i.ARTNR);

            // This is a two-column join: DEBNR pairs with Debnr and ORDDAT with Datum, in that
            // order. Swapping one list without the other would compare mismatched columns.
            PickorderPrioriteit = RelationToOne<PickorderPrioriteit>("PickorderPrioriteit").WithSourceKeys(DEBNR, ORDDAT).WithTargetKeys(i => i.Debnr, i => i.Datum);
            KubusBarcodeScan = RelationToMany<KubusBarcodeScan>("KubusBarcodeScan").WithSourceKeys(BARCODE).WithTargetKeys(i => i.XorderBarcode);
            Orderreg = RelationToOne<ORDERREG>("Orderreg").WithSourceKeys(BARCODE).WithTargetKeys(i => i.BARCODE);
            // LogPartij and LogPartijViaLPartijNr both target PARENTNR, starting from PARTIJNR and
            // LPARTIJNR respectively.
            LogPartij = RelationToOne<LOGPARTIJ>("LogPartij").WithSourceKeys(PARTIJNR).WithTargetKeys(a => a.PARENTNR);
            LogPartijViaLPartijNr = RelationToOne<LOGPARTIJ>("LogPartijViaLPartijNr").WithSourceKeys(LPARTIJNR).WithTargetKeys(a => a.PARENTNR);
            FloridayOrderInfo = RelationToOne<FloridayOrderInfo>("FloridayOrderInfo").WithSourceKeys(BARCODE).WithTargetKeys(i => i.Barcode);
            Lever = RelationToOne<LEVER>("Lever").WithSourceKeys(LEVCOD).WithTargetKeys(i => i.LEVCOD);
            // The join name string differs in letter case from the member name InpakTafelIndeling.
            // The target column is XOrderBarcode.
            InpakTafelIndeling = RelationToMany<InpaktafelIndeling>("InpaktafelIndeling").WithSourceKeys(BARCODE).WithTargetKeys(a => a.XOrderBarcode);

            // masterfile is xorder, so this is a relation to x-orders
            Verdeel = RelationToOne<XORDER>("Verdeel").WithSourceKeys(BARCODE).WithTargetKeys(a => a.BARCODE);
            // Scanned barcodes are found by this row's BARCODE in the FKEY column of BARCODES.
            ScannedBarcodes = RelationToMany<BARCODES>("ScannedBarcodes").WithSourceKeys(BARCODE).WithTargetKeys(b => b.FKEY);
            KubusBarcodeScans = RelationToMany<KubusBarcodeScan>("KubusBarcodeScans").WithSourceKeys(BARCODE).WithTargetKeys(k => k.XorderBarcode);
            // LogPartijen uses the same keys as LogPartij but is declared with RelationToMany, so
            // it is the set counterpart.
            LogPartijen = RelationToMany<LOGPARTIJ>("LogPartijen").WithSourceKeys(PARTIJNR).WithTargetKeys(a => a.PARENTNR);
            // VPARTIJNR links to S_HIST and, further down, to ClientExportKetenRegister and
            // WOORDEN.
            Shists = RelationToMany<S_HIST>("Shists").WithSourceKeys(VPARTIJNR).WithTargetKeys(v => v.VPARTIJNR);
            ComLogBarc = RelationToOne<COMLOGBARC>("ComLogBarc").WithSourceKeys(BARCODE).WithTargetKeys(a => a.BARCODE);
            ARTGRPLD = RelationToMany<ARTGRPLD>("ARTGRPLD").WithSourceKeys(ARTGRPCOD).WithTargetKeys(a => a.ARTGRPCOD);

            // Kweker is reached through KwekerEan matched to EANCODE. KwekerPunt reaches the same
            // table through KWEKCOD matched to ID.
            Kweker = RelationToOne<KWEKER>("Kweker").WithSourceKeys(KwekerEan).WithTargetKeys(i => i.EANCODE);
            ArtikelGroep = RelationToOne<ARTIKGRP>("ArtikelGroep").WithSourceKeys(ARTGRPCOD).WithTargetKeys(i => i.ARTGRPCOD);
            // KASSA_ID pairs with VOORCOD and DEBNR with DEBNR. This is the same
            // KASSA_ID-to-VOORCOD mapping as the Voorraad join, plus DEBNR.
            DebinetV = RelationToOne<DEBINETV>("DebinetV").WithSourceKeys(KASSA_ID, DEBNR).WithTargetKeys(i => i.VOORCOD, i => i.DEBNR);
            ClientExportKetenRegisters = RelationToMany<ClientExportKetenRegister>("ClientExportKetenRegisters").WithSourceKeys(VPARTIJNR).WithTargetKeys(c => c.VPartijNr);
            PickEvents = RelationToMany<XOAFBOEK>("PickEvents").WithSourceKeys(BARCODE).WithTargetKeys(e => e.BARCODE);
            Color = RelationToOne<COLOR>("Color").WithSourceKeys(ColorNrPartij).WithTargetKeys(a => a.COLORNR);
            Exceptions = RelationToMany<VERDCONTR>("Exceptions").WithSourceKeys(BARCODE).WithTargetKeys(v => v.BARCODE);
            // The HANDLING field is matched to the target column HANDLING_, which carries a
            // trailing underscore.
            Handling = RelationToOne<HANDLING>("Handling").WithSourceKeys(HANDLING).WithTargetKeys(e => e.HANDLING_);
            // FloridayStickerInfos and XorderHandlings both join on VERDEELID to VerdeelID. Only
            // XorderHandlings adds WithIgnoreFKeyDefaultValue.
            FloridayStickerInfos = RelationToMany<FloridayStickerInfo>("FloridayStickerInfos").WithSourceKeys(VERDEELID).WithTargetKeys(i => i.VerdeelID);
            Hoeswerk = RelationToOne<HOESWERK>("Hoeswerk").WithSourceKeys(OPDRACHTNR).WithTargetKeys(e => e.OPDRACHTNR);
            // WoordenPartijNr and WoordenVPartijNr both target WOORDEN.PARTIJNR, one from PARTIJNR
            // and one from VPARTIJNR.
            WoordenPartijNr = RelationToOne<WOORDEN>("WoordenPartijNr").WithSourceKeys(PARTIJNR).WithTargetKeys(a => a.PARTIJNR);
            WoordenVPartijNr = RelationToOne<WOORDEN>("WoordenVPartijNr").WithSourceKeys(VPARTIJNR).WithTargetKeys(a => a.PARTIJNR);
            // PickerVerkoper joins on PICKER alone with no explicit target keys.
            PickerVerkoper = RelationToOne<VERKOPER>("PickerVerkoper").WithSourceKeys(PICKER);

            // BESTELART is a long column here, matched to PARTIJNR on BESTEL. This is one of four
            // joins in this method that carry WithIgnoreFKeyDefaultValue.
            BestelPartij = RelationToOne<BESTEL>("BestelPartij").WithSourceKeys(BESTELART).WithTargetKeys(i => i.PARTIJNR).WithIgnoreFKeyDefaultValue();

            KwekerPunt = RelationToOne<KWEKER>("KwekerPunt").WithSourceKeys(KWEKCOD).WithTargetKeys(k => k.ID).WithIgnoreFKeyDefaultValue();
            DebiteurDag = RelationToMany<DEBDAG>("DebiteurDag").WithSourceKeys(DEBNR).WithTargetKeys(k => k.DEBNR).WithIgnoreFKeyDefaultValue();

            // Order and OrderAddition use the identical key pair DEBNR and ORDNR, against ORDERKOP
            // and ORDERKOPA respectively.
            Order = RelationToOne<ORDERKOP>("Order").WithSourceKeys(DEBNR, ORDNR).WithTargetKeys(a => a.DEBNR, a => a.ORDNR);

            OrderAddition = RelationToOne<ORDERKOPA>("OrderAddition").WithSourceKeys(DEBNR, ORDNR).WithTargetKeys(a => a.DEBNR, a => a.ORDNR);

            XorderHandlings = RelationToMany<XorderHandling>("XorderHandlings").WithSourceKeys(VERDEELID).WithTargetKeys(a => a.VerdeelID).WithIgnoreFKeyDefaultValue();
        }

        /// <summary>
        /// Each factory call takes the stored column name, and for strings a width. Where a third
        /// string argument appears it is a default value: SUBDEB defaults to six spaces, filling
        /// its width of 6, and AANBIED defaults to "N".
        /// </summary>
        public override void InitFields()
        {
            KASSA_ID = String("KASSA_ID", 6);
            DEBNR = String("DEBNR", 6);
            AFDELING = String("AFDELING", 1);
            FACTNR = String("FACTNR", 10);
            PAKLIJST = Boolean("PAKLIJST");
            VOLGNR = Short("VOLGNR", 0);
            EXARTNR = String("EXARTNR", 20);
            BOEKPARTNR = Long("BOEKPARTNR");
            BESTPARTNR = Long("BESTPARTNR");
            // CTRLBPARTNR is declared as a double, while the other columns ending in PARTNR are
            // longs.
            CTRLBPARTNR = Double("CTRLBPARTNR", 2);
            ARTNR = String("ARTNR", 10);
            EXPARTIJNR = Long("EXPARTIJNR");
            LPARTIJNR = Long("LPARTIJNR");
            // PARTIJNR and VPARTIJNR pass an explicit 0, unlike the other long columns here.
            PARTIJNR = Long("PARTIJNR", 0);
            VPARTIJNR = Long("VPARTIJNR", 0);
            PARTIJDAT = Date("PARTIJDAT");
            ORDDAT = Date("ORDDAT");
            ORDTIME = String("ORDTIME", 8);
            PAKTIME = String("PAKTIME", 8);
            ORGPRIJS = Double("ORGPRIJS", 2);
            VERKOOP = Double("VERKOOP", 2);
            INKOOP = Double("INKOOP", 2);
            TOTKOLLI = Integer("TOTKOLLI");
            INHKOLLI = Integer("INHKOLLI");
            LEVTOTAAL = Integer("LEVTOTAAL", 0);
            CREDIT = String("CREDIT", 1);
            FUSTAANTAL = Integer("FUSTAANTAL");
            CELCOD = String("CELCOD", 6);
            FUSTCOD = String("FUSTCOD", 6);
            VERKCOD = String("VERKCOD", 6);
            ARTTXT = String("ARTTXT", 50);
            BOXCOD = String("BOXCOD", 6);
            VERDEELD = Integer("VERDEELD", 0);
            SCANED = Integer("SCANED");
            // BARCODE is created with no default argument even though it is the primary key
            // returned by GetPrimaryKey.
            BARCODE = Long("BARCODE");
            SUBDEB = String("SUBDEB", 6, "      ");
            AANBIED = String("AANBIED", 1, "N");
            OPMERKING = Memo("OPMERKING");
            VE = Short("VE");
            INET = Boolean("INET");
            // Both location widths come from GlobalSettings.LocatieLengte as it stands when
            // InitFields runs. A later change to that setting does not resize these fields.
            PCKLOCATIE = String("PCKLOCATIE", GlobalSettings.LocatieLengte);
            LOCATIE = String("LOCATIE", GlobalSettings.LocatieLengte);
            KLANTPRIJS = Double("KLANTPRIJS", 2);
            BESTORDNR = String("BESTORDNR", 30);
            ORDNR = String("ORDNR", 10);
            EXPICKTIJD = String("EXPICKTIJD", 8);
            PICKTIJD = DateTime("PICKTIJD");
            PAKLIJSTID = Long("PAKLIJSTID");
            AFGELEVERD = Integer("AFGELEVERD");
            HERBARCODE = Long("HERBARCODE");
            PICKER = String("PICKER", 8);
            PICKVOLGORDE = Short("PICKVOLGORDE");
            EXBARCODE = Long("EXBARCODE");
            INVISIBLE = Boolean("INVISIBLE");
            HANDLING = String("HANDLING", 5);
            VERDTYPE = Integer("VERDTYPE");
            VASTHOUDEN = Boolean("VASTHOUDEN");
            LEVCOD = String("LEVCOD", 6);
            LEVERDAT = Date("LEVERDAT");
            CREATIE = DateTime("CREATIE");
            BRENGDAT = Date("BRENGDAT");
            DETAILOPM = String("DETAILOPM", 10);
            DEBIDENT = String("DEBIDENT", 30);
            KWEKCOD = String("KWEKCOD", 12);
            KWALCOD = String("KWALCOD", 6);
            S1 = Short("S1");
            S2 = Short("S2");
            S3 = Short("S3");
            S4 = Short("S4");
            S5 = Short("S5");
            S6 = Short("S6");
            S7 = Short("S7");
            SCODE1 = Short("SCODE1");
            SCODE2 = Short("SCODE2");
            SCODE3 = Short("SCODE3");
            SCODE4 = Short("SCODE4");
            SCODE5 = Short("SCODE5");
            SCODE6 = Short("SCODE6");
            SCODE7 = Short("SCODE7");
            ARTLEN = Integer("ARTLEN");
            GEWICHT = Integer("GEWICHT");
            POTMAAT = Integer("POTMAAT");
            SCANCODE = String("SCANCODE", 25);
            KLEUR = Integer("KLEUR");
            BRENGTIJD = DateTime("BRENGTIJD");
            BOEKET = Boolean("BOEKET");
            REGDAT = Date("REGDAT");
            TEMPLTCODE = String("TEMPLTCODE", 20);
            DEFORDER = String("DEFORDER", 10);
            BETCONDID = String("BETCONDID", 6);
            TRANSID = Integer("TRANSID");
            NOPRIJSST = Boolean("NOPRIJSST");
            KLANTPRVAL = Double("KLANTPRVAL", 2);
            ISBINNEN = Boolean("ISBINNEN");
            EXPARTYNR2 = String("EXPARTYNR2", 50);
            OPDRACHTNR = Long("OPDRACHTNR");
            MAILTOTAAL = Integer("MAILTOTAAL");
            VEILCOD = String("VEILCOD", 6);
            BINNENSTAT = Integer("BINNENSTAT", 0);
            LAADDAT = DateTime("LAADDAT");
            TELEOPMERK = Memo("TELEOPMERK");
            RESTBARC = Long("RESTBARC");
            OPMERKING2 = Memo("OPMERKING2");
            BESTOPM = Memo("BESTOPM");
            BESTOPM2 = Memo("BESTOPM2");
            RETPRIJS = Double("RETPRIJS", 2);
            ORGAANTAL = Integer("ORGAANTAL");
            ORDBVERZ = Boolean("ORDBVERZ");
            RETPRSUSR = String("RETPRSUSR", 8);
            INHDOOS = Integer("INHDOOS");
            BEVESTIGD = Integer("BEVESTIGD");
            BEVSENT = Integer("BEVSENT");
            WWOPMERK = Memo("WWOPMERK");
            EXBARCODE2 = String("EXBARCODE2", 50);
            ARTBARKEY = Integer("ARTBARKEY");
            ORGBESTINH = Integer("ORGBESTINH");
            VRGSTKKOL = Boolean("VRGSTKKOL");
            BESTELART = Long("BESTELART");
            VERDEELID = Long("VERDEELID");
            WEBSHOPID = Integer("WEBSHOPID");
            FEATURECOD = Short("FEATURECOD");
            NOVERDST = Boolean("NOVERDST");
            PRYSSTAANT = Integer("PRYSSTAANT");
            PARTIJTXT = String("PARTIJTXT", 50);
            CONSPRIJS = Double("CONSPRIJS", 2);
            ADVIESPRYS = Double("ADVIESPRYS", 2);
            BESTCOD = String("BESTCOD", 6);
            BESTSUB = String("BESTSUB", 6);
            PRINTPRIO = Short("PRINTPRIO");
            LEVMAILTYD = DateTime("LEVMAILTYD");
            EXVERDID = String("EXVERDID", 50);
            KOPERNR = Integer("KOPERNR");
            INHBOS = Integer("INHBOS");
            PRINTBLOK = Boolean("PRINTBLOK");
            BASISPRIJS = Double("BASISPRIJS", 2);
            FOUTKEUZE = Integer("FOUTKEUZE");
            MONOBKINH = Integer("MONOBKINH");
            DEADLINE = DateTime("DEADLINE");
            TVSESID = Long("TVSESID");
            LEVERTIJD = Short("LEVERTIJD");
            EXVERTTD = Time("EXVERTTD");
            AFBOEKLOC = Short("AFBOEKLOC");
            AFBOEKUSR = String("AFBOEKUSR", 8);
            WSBETAALD = Boolean("WSBETAALD");
            WSKARLOC = String("WSKARLOC", 20);
            WSNOSHOW = Boolean("WSNOSHOW");
            ORGORDDAT = Date("ORGORDDAT");
            KWDVERZ = Boolean("KWDVERZ");
            BVLVRTIJD = Integer("BVLVRTIJD");
            EINDKLTNR = Integer("EINDKLTNR");
            EXPCKSTART = Time("EXPCKSTART");
            ORGINHKOL = Integer("ORGINHKOL");
            EXVERDBAR = String("EXVERDBAR", 20);
            VEILKOPRNR = Integer("VEILKOPRNR");
            VEILKOPGLN = String("VEILKOPGLN", 13);
            PARTTYPE = Integer("PARTTYPE");
            INPAKTYPE = Integer("INPAKTYPE");
            EXFOTOURL = Memo("EXFOTOURL");
            EXPAKLNR = String("EXPAKLNR", 10);
            EXHUBCOD = Short("EXHUBCOD");
            KARNUMMER = Integer("KARNUMMER");
            VOLDRAGER = String("VOLDRAGER", 6);
            LAADSTUKS = Integer("LAADSTUKS");
            LAADMARK = String("LAADMARK", 1);
            LAADPRINT = DateTime("LAADPRINT");
            LAADBOX = String("LAADBOX", 6);
            PICKSESID = Long("PICKSESID");
            SNELVTRK = Time("SNELVTRK");
            BESTID = Long("BESTID");
            INWMS = Boolean("INWMS");
            DISABLED = DateTime("DISABLED");
            WMSFUST = Integer("WMSFUST");
            FOTOURL = Memo("FOTOURL");
            BRONDSPTYNR = Long("BRONDSPTYNR");
            OpLaan = Boolean("OpLaan");
            ColorNrPartij = Integer("ColorNrPartij");
            PickBlokkering = Boolean("PickBlokkering");
            // PKEY is declared with the plain Field factory, unlike every other column, and has
            // its own PKEY index.
            PKEY = Field("PKEY", DbFieldType.Integer);
            InWMSGezet = DateTime("InWMSGezet");
            UitWMSGehaalt = DateTime("UitWMSGehaalt");
            WMSAantal = Integer("WMSAantal");
            ARTGRPCOD = String("ARTGRPCOD", 8);
            DoneShopping = DateTime("DoneShopping");
            Free = Boolean("Free");
            OriginalDevisie = String("OriginalDevisie", 6);
            DeliveryOrderId = String("DeliveryOrderId", 36);
            FulfillmentRequestId = String("FulfillmentRequestId", 36);
            BoeketOpdrachtNr = Long("BoeketOpdrachtNr");
            FloridaySalesOrderId = String("FloridaySalesOrderId", 36);
            DeliveryDateTime = DateTime("DeliveryDateTime");
            CCBarcode = Long("CCBarcode");
            FloritrackShipmentId = Integer("FloritrackShipmentId");
            KwekerEan = String("KwekerEan", 13);
            FloridayCompanyGln = String("FloridayCompanyGln", 13);
            WebserviceVerzondenBarcode = String("WebserviceVerzondenBarcode", 50);
            MagWordenGeprintInDeBox = Boolean("MagWordenGeprintInDeBox");
            VerdeelControle = Boolean("VerdeelControle");
            ExternVrijgegeven = DateTime("ExternVrijgegeven");
            AfboekUserId = String("AfboekUserId", 8);
            VoorraadBoeketPartijNr = Long("VoorraadBoeketPartijNr");
            SupplierNote = Memo("SupplierNote");
            ExterneKenteken = String("ExterneKenteken", 20);
            BoxprintNegeerXorderIncorrect = Boolean("BoxprintNegeerXorderIncorrect");
            Bercods = String("Bercods", 20);
            TeVerdelen = Integer("TeVerdelen");
            AantalStickersPrinten = Integer("AantalStickersPrinten");
            CrossDock = Boolean("CrossDock");
            LeverlocatieID = Long("LeverlocatieID");
            KolliPerUniekeDrager = Integer("KolliPerUniekeDrager");
            ReservationTextId = Long("ReservationTextId");
            KlaviyoSync = DateTime("KlaviyoSync");
            BRONVERDID = Long("BRONVERDID");
            // Volume and StandaardKosten are the only doubles given 5 instead of 2 as the second
            // argument.
            Volume = Double("Volume", 5);
            ClientBestelOmschrijving = String("ClientBestelOmschrijving", 50);
            InhoudPlaat = Integer("InhoudPlaat");
            InhoudKar = Integer("InhoudKar");
            PaklijstNr = String("PaklijstNr", 20);
            EKTGUID = Guid("EKTGUID");
            LeveringsWijze = String("LeveringsWijze", 20);
            StickerPrintedOn = DateTime("StickerPrintedOn");
            WMSExport = Boolean("WMSExport");
            POCode = String("POCode", 6);
            UniqueCarrierId = Long("UniqueCarrierId");
            GroupId = String("GroupId", 36);
            StandaardKosten = Double("StandaardKosten", 5);
            StandaardKostenPrijsLogEventId = Long("StandaardKostenPrijsLogEventId");
            LogInCustomerNo = String("LogInCustomerNo", 6);
            AfBarcode = String("AfBarcode", 50);
            BoxVerdeelStickerCVar15 = String("BoxVerdeelStickerCVar15", 50);
            AfwijkendeClusterGateNr = Integer("AfwijkendeClusterGateNr");
            LoopRouteVolgorde = Integer("LoopRouteVolgorde");
            LoopRouteLayoutID = String("LoopRouteLayoutID", 30);
            PickorderKarnummer = Integer("PickorderKarnummer");
            // PickItemStickerAllocations is the only jsonb column, and EKTGUID the only guid
            // column.
            PickItemStickerAllocations = Jsonb("PickItemStickerAllocations");
            Uitgesorteerd = Integer("Uitgesorteerd");
        }

        /// <summary>
        /// Indexes are built from the fields assigned in InitFields. Each Add appends a key part,
        /// either a field or a row expression, in the given order.
        /// </summary>
        public override void InitIndexes()
        {
            _PARTIJNR2 = Index("PARTIJNR2").Add(PARTIJNR);
            // The condition keeps only rows with HERBARCODE above zero. A lookup through this
            // index cannot find rows where it is 0 or negative.
            _HERBARCODE = Index("HERBARCODE").Condition(r => HERBARCODE[r] > 0).Add(HERBARCODE);
            _PARTIJN2 = Index("PARTIJN2").Add(PARTIJNR);
            _ORDNR = Index("ORDNR").Add(ORDNR);
            // The first four parts are string fields and the last is VOLGNR rendered to width 4 by
            // Table.STR. For example, VOLGNR 7 becomes a four-character part sorted after VERKCOD.
            _DEBNR = Index("DEBNR")
                .Add(DEBNR)
                .Add(KASSA_ID)
                .Add(FACTNR)
                .Add(VERKCOD)
                .Add(r => Table.STR(VOLGNR[r], 4));
            _VPARTIJNR = Index("VPARTIJNR").Add(VPARTIJNR);
            // The third part is computed: LEVTOTAAL 10 with VERDEELD 4 gives 6, rendered to width
            // 6. If VERDEELD exceeds LEVTOTAAL, for example 3 minus 5, the part holds -2.
            _DEBOPEN = Index("DEBOPEN").Add(KASSA_ID)
                .Add(DEBNR)
                .Add(r => Table.STR(LEVTOTAAL[r] - VERDEELD[r], 6, 0)); // totaal te verdelen
            _HISTWW = Index("HISTWW")
                .Add(DEBNR)
                .Add(SUBDEB)
                .Add(ORDDAT)
                .Add(ORDTIME);
            // ORDDAT goes through Table.DTOS here, while the DATUM index adds the raw ORDDAT
            // field.
            _LEVOPEN = Index("LEVOPEN").Add(KASSA_ID)
                .Add(r => Table.DTOS(ORDDAT[r]))
                .Add(r => Table.STR(LEVTOTAAL[r] - VERDEELD[r], 6, 0)); // totaal te verdelen
            // The key runs KASSA_ID, the DTOS form of ORDDAT, FACTNR, then VOLGNR at width 4. Rows
            // therefore sort by date within each KASSA_ID before FACTNR.
            _ORDDAT = Index("ORDDAT").Add(KASSA_ID).Add(r => Table.DTOS(ORDDAT[r])).Add(FACTNR).Add(r => Table.STR(VOLGNR[r], 4));
            _VERKCOD = Index("VERKCOD").Add(KASSA_ID).Add(VERKCOD).Add(r => Table.DTOS(ORDDAT[r])).Add(ORDTIME);
            // VPARTIJNR is rendered to width 12 by Table.STR, the same width PARTIJNR gets in the
            // PARTIJNR index.
            _BOXVPARTIJ = Index("BOXVPARTIJ").Add(BOXCOD).Add(r => Table.STR(VPARTIJNR[r], 12));
            _PARTIJNR = Index("PARTIJNR").Add(KASSA_ID).Add(FACTNR).Add(VERKCOD).Add(DEBNR).Add(r => Table.STR(PARTIJNR[r], 12));
            _DATUM = Index("DATUM").Add(ORDDAT);
            _BARCODE = Index("BARCODE").Add(BARCODE);
            // Unlike VERKCOD, this index adds ORDDAT and ORDTIME as raw fields rather than through
            // DTOS.
            _VERKVOLG = Index("VERKVOLG").Add(DEBNR).Add(ARTNR).Add(KASSA_ID).Add(ORDDAT).Add(ORDTIME);
            // Entries are ordered by BRENGDAT first, then BINNENSTAT within the same date.
            _BRENGDAT = Index("BRENGDAT").Add(BRENGDAT).Add(BINNENSTAT);
            _LAADDAT = Index("LAADDAT").Add(LAADDAT);
            _XORDER = Index("XORDER").Add(DEBNR).Add(SUBDEB).Add(CREATIE);
            _HISTWW2 = Index("HISTWW2").Add(DEBNR).Add(SUBDEB).Add(CREATIE);
            // Rows with VERDEELID 0 are left out. Any value other than zero is included, negatives
            // too, unlike HERBARCODE, which requires a value above zero.
            _VERDEELID = Index("VERDEELID").Condition(r => VERDEELID[r] != 0).Add(VERDEELID);
            _LEVMAIL = Index("LEVMAIL").Add(LEVCOD).Add(LEVMAILTYD).Add(CREATIE);
            _DEBORD = Index("DEBORD").Add(DEBNR).Add(ORDNR);
            _LAADMARK = Index("LAADMARK").Add(LAADBOX).Add(LAADMARK).Add(DEBNR);
            // The condition admits only rows where OpLaan is true, so the OpLaan key part is the
            // same for every entry.
            _DebNrOplaan = Index("DebNrOplaan").Condition(r => OpLaan[r]).Add(DEBNR).Add(OpLaan);
            _PKEY = Index("PKEY").Add(PKEY);
            // The comparison text is ten spaces, matching FACTNR's declared width of 10. Rows
            // whose FACTNR equals exactly that text stay out.
            _FACTNR = Index("FACTNR").Condition(r => FACTNR[r] != "          ").Add(FACTNR);
            // Rows whose LEVERDAT equals 0001-01-01 are excluded. The key is DEBNR, SUBDEB, then
            // LEVERDAT.
            _LEVDAT = Index("LEVDAT").Condition(r => LEVERDAT[r] != new Date("0001-01-01"))
                .Add(DEBNR)
                .Add(SUBDEB)
                .Add(LEVERDAT);
            // The comparison text is thirty-six spaces, matching the width of 36 given to
            // FloridaySalesOrderId. DeliveryOrderId below uses the same rule with its own width of
            // 36.
            _FloridaySalesOrderId = Index("FloridaySalesOrderId").Condition(r => FloridaySalesOrderId[r] != "                                    ").Add(FloridaySalesOrderId);
            _DeliveryOrderId = Index("DeliveryOrderId").Condition(r => DeliveryOrderId[r] != "                                    ").Add(DeliveryOrderId);
            _Artnr = Index("ARTNR").Add(ARTNR);
            // Only rows with EXBARCODE other than zero are indexed.
            _EXBARCODE = Index("EXBARCODE").Condition(r => EXBARCODE[r] != 0).Add(EXBARCODE);
        }
    }
}
