/*
 * Describes the ORDERREG table to the Pelvirel meta-data layer: its columns with their types and
 * sizes, its links to many other tables, and its B-tree indexes. The class derives from
 * Table<ORDERREG>, and its InitFields, InitRelations and InitIndexes overrides fill the public
 * field, relation and index members. InitRelations and InitIndexes pass the field objects that
 * InitFields creates, so both depend on InitFields having run first. Each row is identified by
 * BARCODE alone. Several relations point back into this same table through PARENTBARC and
 * FromBarcode, so order rows can hang under other order rows.
 */
namespace ZenviLio
{
    using System;
    using Pelvirel;
    using Pelvirel.Data.Meta;
    using Pelvirel.Data.Common;

    /// <summary>
    /// ORDERREG passes itself as the type argument of Table. Its members describe columns and do
    /// not hold row values: a value is read by indexing a field with a row, as the index lambdas
    /// below do with ARTNR[r] or DEBNR[r].
    /// </summary>
    public class ORDERREG : Pelvirel.Data.Meta.Table<ORDERREG>
    {
		/// <summary>
		/// The same string is passed to Index when _VerdeelIDReal is built in InitIndexes, so other
		/// code can name that index through this constant instead of repeating the literal.
		/// Renaming the string changes the index name itself.
		/// </summary>
		public const string INDEX_VERDEELIDREAL = "VERDEELIDREAL";
		/// <summary>
		/// Each Relation member is only declared here and stays null until InitRelations assigns
		/// it. The Relation type does not show the target table, so read the target and its key
		/// columns from the matching line in InitRelations.
		/// </summary>
		public Relation Debiteur;
		/// <summary>
		/// Bestelpartij, BestelpartijViaVerdeling and FloridaySupplierOrderParcel all lead to
		/// BESTEL, but from three different source columns: BESTPARTNR, BESTELART and
		/// FloridaySupplierOrderParcelId. Choosing the wrong one returns a different BESTEL row
		/// with no error.
		/// </summary>
		public Relation Bestelpartij;
		/// <summary>
		/// Deb2 uses the same DEBNR source column as Debiteur, but looks it up in the DEB2 table
		/// instead of DEBITEUR.
		/// </summary>
		public Relation Deb2;
		/// <summary>
		/// Orderkop joins on DEBNR and ORDNR together, in that order, against the DEBNR and ORDNR
		/// columns of ORDERKOP. OrderAddition uses the same pair against ORDERKOPA.
		/// </summary>
		public Relation Orderkop;
		public Relation Leverancier;    
		public Relation Fust;
		public Relation Artikel;
		public Relation ArtikelGroep;
		/// <summary>
		/// Dozen is a to-many link: every DOOSINH row whose BARCODE equals this row's BARCODE
		/// belongs to it.
		/// </summary>
		public Relation Dozen;
		/// <summary>
		/// Links one BOX_VDL row through BARCODE against BARCODE. Because the field is private,
		/// only code inside this class can use it by name, although InitRelations still builds it.
		/// </summary>
		private Relation BoxVerdeling; // Repareert door private, kan niet zonder predicate, wordt onterecht meegenomen in de dataview
		public Relation Voorraad;
		public Relation XOrder;
		/// <summary>
		/// Joins on the pair VPARTIJNR and PARTIJNR against the same pair in BOX_PTY. A BOX_PTY row
		/// matches only when both values agree.
		/// </summary>
		private Relation Boxpartij; // Repareert door private, kan niet zonder predicate, wordt onterecht meegenomen in de dataview
		public Relation HPartij;
		public Relation Partij;
		/// <summary>
		/// Follows SUBDEBNR into the DEBNR column of DEBFACT. The public SubCustomer relation uses
		/// the same source and target columns, but against DEBITEUR.
		/// </summary>
		private Relation SubDebFact; // Repareert door private, kan niet zonder predicate, wordt onterecht meegenomen in de dataview
		public Relation BestelpartijViaVerdeling;

        /// <summary>
        /// The attribute only makes the compiler warn at each use. InitRelations still assigns this
        /// relation, with exactly the same source and target keys as Exceptions, so moving a caller
        /// to Exceptions yields the same VERDCONTR rows.
        /// </summary>
        [Obsolete("dit is een RelationToMany op de VERDCONTR met een benaming van een enkele column -> hernoemd naar 'Exceptions' voor een verduidelijking")]
        public Relation VERDCONTR;
		public Relation Exceptions;
		public Relation Kweker;
		/// <summary>
		/// CreditRegel and Credits both match this row's BARCODE against PARENTBARC in ORDERREG
		/// itself. CreditRegel is declared to-one and Credits to-many, so a row that has several
		/// rows pointing at it should be read through Credits to see them all.
		/// </summary>
		public Relation CreditRegel;
		public Relation Credits;
        public Relation Cel;
		public Relation StockItemMark;
		public Relation VPartij;
		/// <summary>
		/// ComLogBarc and ComLogBarcByLogistic both start from BARCODE, but ComLogBarc matches
		/// COMLOGBARC.CBARCODE and may return many rows. ComLogBarcByLogistic matches
		/// COMLOGBARC.BARCODE as a single row.
		/// </summary>
		public Relation ComLogBarc;

        public Relation ComLogBarcByLogistic;
		public Relation Assorti;
		public Relation Comm;
		/// <summary>
		/// Collects every ClientExportKetenRegister row whose VPartijNr equals this row's
		/// VPARTIJNR.
		/// </summary>
		public Relation ClientExportKetenRegisters;
		/// <summary>
		/// Keyed on two columns, ARTGRPCOD and LANDSTAT, against the same pair in ARTGRPLDD, and
		/// declared to-many.
		/// </summary>
		public Relation ArtikelGroepLandDetail;
		public Relation BPIs;
		
		/// <summary>
		/// Barcodes and BarcodesByFKey both start from BARCODE into the BARCODES table. The first
		/// matches its OrderItemBarcode column and the second its FKEY column, so they can return
		/// different row sets.
		/// </summary>
		public Relation Barcodes;
		public Relation BarcodesByFKey;
		public Relation OrderAddition;
		/// <summary>
		/// Picker_Verkoper and ScanUser_Verkoper both point at VERKOPER, from PICKER and from
		/// SCAN_USER respectively. Neither names target keys, so the target side is left to the
		/// library's default.
		/// </summary>
		public Relation Picker_Verkoper;
        public Relation ScanUser_Verkoper;
		/// <summary>
		/// Collects the ORDERREG rows whose FromBarcode equals this row's BARCODE. Together with
		/// Credits, this lets order rows form parent and child chains inside one table.
		/// </summary>
		public Relation SubOrderItems;
		public Relation DiscountPercentage;
		public Relation PartijColor;
		/// <summary>
		/// Follows BESTID into BESTVERD without naming target keys.
		/// </summary>
		public Relation BestVerd;
        public Relation FloridaySupplierOrderParcel;
        /// <summary>
        /// SubCustomer follows SUBDEBNR into the DEBNR column of DEBITEUR. Debiteur uses DEBNR as
        /// its source instead, so the two can point at different debtors on the same row.
        /// </summary>
        public Relation SubCustomer;


        /// <summary>
        /// Field members stay null until InitFields assigns them. Each declared Field type matches
        /// the factory that InitFields calls for it, for example FieldString with String and
        /// FieldLong with Long.
        /// </summary>
        public FieldString FROMDEBNR;
		public FieldString FROMORDNR;
        public FieldString BOEKETDEBNR;
		public FieldString ORIGDEBNR;
        /// <summary>
        /// DEBNR appears in more relations and indexes than any other column: Debiteur, Deb2,
        /// Orderkop, OrderAddition and most composite indexes. Some indexes left-pad it to six
        /// characters and others take it raw.
        /// </summary>
        public FieldString DEBNR;
        public FieldString BESTORDNR;
        /// <summary>
        /// ORDNR is declared with a length of 10 and is combined with DEBNR in Orderkop,
        /// OrderAddition and several indexes.
        /// </summary>
        public FieldString ORDNR;
        public FieldString AFDELING;
        /// <summary>
        /// FACTREGEL defaults to 0. It is the last segment of _ORDREG and, formatted to four
        /// characters, of _ARTNR.
        /// </summary>
        public FieldShort FACTREGEL;		
        public FieldString EXARTNR;
        public FieldLong EXBKPARTNR;
        public FieldString ARTNR;
		public FieldString ARTTXT;
        public FieldString ARTGRPCOD;

        public FieldDate PARTIJDAT;
        /// <summary>
        /// PARTIJNR is the source of the Partij relation, half of the Boxpartij key, and is indexed
        /// both raw (_PARTIJNR) and as a 12-character string (_PARTIJNR2).
        /// </summary>
        public FieldLong PARTIJNR;
        public FieldInteger TOTBESTELD;
        public FieldInteger INGEPAKT;
        public FieldString KOLLITXT;
        public FieldInteger TOTKOLLI;
        public FieldInteger INHKOLLI;
        public FieldInteger BOSAANTAL;
        public FieldShort POTMAAT;
        public FieldDouble PART1PRIJS;
        public FieldDouble PART2PRIJS;
        public FieldDouble PART3PRIJS;
        public FieldDouble VERKBEDRAG;
        public FieldDouble MAAKLOON;
        public FieldDouble TERMPRIJS;
        public FieldString FUSTCOD;

        public FieldInteger FUSTAANTAL;
        public FieldDouble KOSTKORT;
		public FieldBoolean STICKERIND;
        public FieldString SPECCOMIND;
		public FieldInteger LEVTOTAAL;
        public FieldString VERKCOD;
        public FieldBoolean INKLISTIND;

        public FieldBoolean INKLISTLOC;
        public FieldShort KLOKNR;
        public FieldString DEVISIE;
        public FieldString CELCOD;
        public FieldString KWEKCOD;
        public FieldString KWALCOD;
        public FieldDate REGDAT;
        public FieldDouble KG1000;

        public FieldString USERID;
        public FieldInteger INVTIJD;
        public FieldShort ARTLEN;
        public FieldShort GEWICHT;
        /// <summary>
        /// VPARTIJNR defaults to 0. It feeds HPartij, Boxpartij and ClientExportKetenRegisters and
        /// has its own index.
        /// </summary>
        public FieldLong VPARTIJNR;
        public FieldLong PAKLIJSTNR;

        public FieldLong EXBARCODE;
        /// <summary>
        /// BARCODE is the whole primary key returned by GetPrimaryKey. It is the source of most
        /// to-many relations here, so changing its type or meaning affects Dozen, Credits,
        /// SubOrderItems, Barcodes and others at once.
        /// </summary>
        public FieldLong BARCODE;
        public FieldLong BESTELART;
        public FieldBoolean BOEKET;
		public FieldString HANDLING;
		public FieldString SCAN_USER;
		public FieldDate SCAN_DATE;
        public FieldString SCAN_TIME;

		public FieldString LANDSTAT;
		public FieldString LEVCOD;
        public FieldBoolean CALCEMFUST;
		public FieldString BESTSUB;
		public FieldInteger EINDCHECK;

        public FieldLong FACTIDENT;
        public FieldInteger LIJNSCAN;
        public FieldBoolean ISINGEPAKT;
        public FieldBoolean ISDOOS;
        public FieldDouble BESTPRIJS;
        public FieldString KLNTBESTID;
		public FieldString AANBIED;
		public FieldString BESTARTNR;
		
		public FieldDouble VOLUME;
		public FieldDouble OrderRegelVolumeM3;
        public FieldInteger KARINPAK;
        public FieldInteger ORGIKOLLI;
        public FieldDouble MINAFPRIJS;
        public FieldDouble ORGPRIJS2;

		public FieldMemo BESTOPM;

		public FieldBoolean PTYVWD;
        public FieldDateTime SAMCREATIE;
        public FieldDateTime CREATIE;
        public FieldMemo OPMERKING;
        public FieldInteger VSTICKERS;
        public FieldDouble ADVIESB;

        public FieldDouble APB;
        public FieldBoolean MOBSTICKER;
        public FieldDouble KG1000B;
        public FieldBoolean GEPRIJSD;
        public FieldInteger K01;
        public FieldInteger K02;

        public FieldInteger K03;
        public FieldInteger K04;
        public FieldInteger K05;
        public FieldInteger K06;
        public FieldInteger K07;
        public FieldString BKWALCOD;

        public FieldInteger P01;
        public FieldInteger P02;
        public FieldInteger P03;
        public FieldInteger SERVICEC;
        public FieldShort S4;
        public FieldShort S5;

        public FieldInteger APERAK;
        public FieldInteger INHBOS;
        public FieldString SCANCODE;
        public FieldBoolean FUSTCREDIT;
        public FieldInteger INHPLAAT;
        public FieldInteger INHKAR;

        public FieldDouble PRIJSGRP_1;
        public FieldDouble PRIJSGRP_2;
        public FieldDouble PRIJSGRP_3;
        public FieldDouble PRIJSGRP_4;
        public FieldDouble PRIJSGRP_5;
        public FieldString BESTELOMS;

        public FieldInteger VERDTYPE;
        public FieldString SUBDEBNR;
		public FieldString DETAILOPM;
        public FieldShort SCODE1;
        public FieldShort SCODE2;
        public FieldShort SCODE3;
        public FieldShort SCODE4;
        public FieldShort SCODE5;
        public FieldShort SCODE6;
        public FieldShort SCODE7;
        public FieldShort SCODE8;
        public FieldShort SCODE9;
        public FieldShort SCODE10;
        public FieldDouble PARTIJPRIJS1;

        public FieldShort S1;
        public FieldDouble PART1PRIJS2;
        public FieldDouble PARTIJPRIJS2;
        public FieldDouble MINAFPRS2;
        public FieldShort S2;
        public FieldShort S3;
        public FieldShort S6;
        public FieldShort S7;
        public FieldShort S8;
        public FieldShort S9;
        public FieldShort S10;
        public FieldInteger VE;
        public FieldString LOCATIE;
        public FieldBoolean LASTMUT;
        public FieldMemo EXFOTOURL;
        public FieldLong OPDRACHTNR;
        public FieldDouble PRIJSGRP_6;
        public FieldDouble PRIJSGRP_7;
        public FieldDouble PRIJSGRP_8;
        public FieldDouble PRIJSGRP_9;
        public FieldDouble PRIJSGRP10;
        public FieldDouble PRIJSGRP11;
        public FieldDouble PRIJSGRP12;
        public FieldDouble PRIJSGRP13;
        public FieldDouble PRIJSGRP14;
        public FieldDouble PRIJSGRP15;
        public FieldDouble PRIJSGRP16;
        public FieldDouble PRIJSGRP17;
        public FieldDouble PRIJSGRP18;
        public FieldDouble PRIJSGRP19;
        public FieldDouble PRIJSGRP20;
        /// <summary>
        /// PARENTBARC is the target column of CreditRegel and Credits, and the _PARENTBARC index
        /// covers it.
        /// </summary>
        public FieldLong PARENTBARC;
        public FieldBoolean ISCREDIT;
        public FieldDouble ORGPARTPR;
        public FieldString INFOCOD;
        public FieldDouble CREDPRIJS;
        public FieldBoolean ISCREDPRYS;
        public FieldInteger OGHORDERNR;
        public FieldLong EXTBESTID;
        public FieldLong BESTID;
        public FieldDateTime BEVESTTIJD;
        public FieldDouble KLANTPRIJS;
        public FieldInteger CREDAANT;
        public FieldString TEMPLTCODE;
        public FieldString DEFORDER;
        public FieldBoolean KWDVERZ;
        public FieldDateTime PAKPRINT;
        public FieldDateTime FACTPRINT;
        public FieldLong EXPARTIJNR;
        public FieldString EXPARTIJNR2;
        public FieldDouble KLANTPRVAL;
        public FieldInteger EKTAANTVER;
        public FieldLong HORDERBARC;
        public FieldLong BESTPARTNR;
        public FieldString BESTCOD;

        public FieldDateTime ETDELDAT;
        public FieldDouble ADVPRIJS;
        public FieldBoolean STKPRINT;
        public FieldInteger FLOSERVCOD;
        public FieldString SLOTPLT;
        public FieldMemo BESTOPM2;
        public FieldString PICKER;
        public FieldMemo OPMERKING2;
        public FieldString FOTONAAM;
        public FieldString BRIEFNR;
        public FieldString CORREDEN;
        public FieldDouble TOTINK2;
        /// <summary>
        /// VERDEELID links to VPARTIJ through VPartij and has two conditional indexes, _VERDEELID
        /// and _VerdeelIDReal.
        /// </summary>
        public FieldLong VERDEELID;
        public FieldDouble GEBKOLOPS;
        public FieldBoolean EKTOVERRID;
        public FieldString CONTROLEUR;
        public FieldInteger BOXPRINTED;
        public FieldString VEILGRP;
        public FieldDouble BASISPRIJS;
        public FieldDouble VERWKOSTEN;
        public FieldDouble VOLUMELOS;
        public FieldBoolean CALCHFUST;
        public FieldLong RESTBARC;
        public FieldBoolean ALTBESTEL;
        public FieldDouble GEMVEILPR;
        public FieldShort INHDOOS;
        public FieldDouble VOLKILO;
        public FieldString KWEKEREAN;
        public FieldDouble INVOERB;
        /// <summary>
        /// The Obsolete attribute makes uses warn at compile time, but InitFields still defines
        /// MARKERING, so the column stays part of the table.
        /// </summary>
        [Obsolete("See Domein.Partij.Kenmerk")]
        public FieldShort MARKERING;
        public FieldString LIJN_GRP;
        public FieldString LIJN_TXT;

        public FieldDouble RETPRIJS;
        public FieldString RETPRSUSR;
        public FieldBoolean RETPRNOMOD;
        public FieldString LOCATIEV;
        public FieldDateTime FLEUREXPTS;
        public FieldDateTime EDILEVDAT;
        public FieldDateTime EXPORTFACT;
        public FieldDouble PRODKOST;
        public FieldDouble COMPKOST;

        public FieldDouble VERKKOST;
        public FieldString EXBARCODE2;
        public FieldInteger ARTBARKEY;
        public FieldDouble FUSTVERK;
        public FieldDouble FUSTINK;
        public FieldInteger ORGBESTINH;

        public FieldDateTime AKKOORD;
        public FieldDate LEVERDATUM;
        public FieldShort FEATURECOD;
        /// <summary>
        /// Both PTYVWDAANT, a short, and PTYVWDAantal, an integer, are still defined in InitFields.
        /// Values written to one are not copied to the other by anything in this class.
        /// </summary>
        [Obsolete("Gebruik: PTYVWDAantal, is een integer veld")]
        public FieldShort PTYVWDAANT;
        public FieldString BESTELCODE;
        public FieldBoolean OPKPAKPRNT;

        public FieldDouble CONSPRIJS;
        public FieldString LPRMODUSR;
        public FieldDate ORDDAT;
        public FieldBoolean ISLEVBEST;
        public FieldString BESTPCODE;
        public FieldString BESTEXCODE;
        public FieldString EDIWINKORD;
        public FieldBoolean LIJNXVINK;
        public FieldBoolean INKCREDIT;
        public FieldString EXBVDOMSCH;
        public FieldInteger KOPERNR;
        public FieldDouble EXPRIJS;
        public FieldString LIJNOPMERK;
        public FieldString EXVERDID;
        public FieldString UITPFUST;
        public FieldInteger UITPFUSTA;

        public FieldBoolean FUSTCOPY;
        public FieldString EXPICKTIJD;
        public FieldBoolean CREDMAIL;
        public FieldDouble PARTIJPRIJS22;
        public FieldDouble HANDPRIJS;
        public FieldInteger MONOBKINH;
        public FieldInteger BESTCOLOR;
        public FieldDouble INCLPRIJS;
        public FieldString EKTRFFON;
        public FieldDateTime KLAARTIME;

        public FieldString KLAARUSER;
        public FieldBoolean INHKOL2TER;
        public FieldDateTime SEENTIME;
        public FieldString SEENUSER;
        public FieldInteger BESTELTYPE;
        public FieldInteger ADVPRSTYPE;
        public FieldString ORDERSPD;
        public FieldInteger HUBCODE;
        public FieldInteger ORGIKOLLI2;
        public FieldString EFACTBARC;
        public FieldDouble CONFPRIJS;
        public FieldDouble VOLSYS;
        public FieldDouble VOLLOSSYS;
        public FieldBoolean ISCOMPART;
        public FieldShort PARTTYPE;
        public FieldBoolean STKOVZPK;
        public FieldBoolean FIXEDPRICE;
        public FieldLong TVSESID;
        public FieldLong BRONVERDID;
        public FieldBoolean EXTRAELEM;
        public FieldLong DEBREGNR;
        public FieldInteger EXELEMID;
        public FieldDouble TRANSPRIJS;
        public FieldBoolean BOXBINNEN;
        public FieldString FROMEXVRD;
        public FieldBoolean WSBETAALD;
        public FieldString BESTLOC;
        public FieldLong BOEKWERKID;
        public FieldString KOWADIBARC;
        public FieldDouble CREDVERREK;

        public FieldDateTime VERDDAT;
        public FieldLong CPARTIJNR;
        public FieldString EINDKLANT;
        public FieldBoolean SCAN_HAND;
        public FieldBoolean ECMAILVRZ;
        public FieldDate ORGORDDAT;
        public FieldShort EVENTCODE;
        public FieldString REFORDNR;
        public FieldString SUBORDNR;
        public FieldBoolean VKONTINK;
        public FieldInteger KLANTORDNR;

        public FieldBoolean PTYVWDREAD;
        public FieldBoolean PVWEDIREAD;
        public FieldString V22;
        public FieldDouble BIMPPRIJS;
        public FieldLong RPARTIJNR;
        public FieldInteger VEILKOPRNR;
        public FieldString VEILKOPGLN;
        public FieldInteger INPAKTYPE;
        public FieldString FROMFACTNR;
        public FieldDouble BTWBEDRAG;
        public FieldBoolean BEELDBEXP;
        public FieldBoolean BEELDBUPL;
        public FieldInteger KARNUMMER;
        public FieldString VOLDRAGER;
        public FieldString TEXT_D;

        public FieldString TEXT_E;
        public FieldString TEXT_F;
        public FieldString TEXT_G;
        public FieldString TEXT_H;
        public FieldString TEXT_I;
        public FieldString TEXT_J;
        public FieldString TEXT_K;
        public FieldString TEXT_L;
        public FieldShort VERKVCODE;
        public FieldString EXPAKLNR;
        public FieldString VEILCOD;
        public FieldBoolean NOPRIJSSTK;
        public FieldDouble DAMPVERD;
        public FieldDouble DAMPPRINT;
        public FieldInteger BOSEENH;
        public FieldDouble KOSTPRIJS;
        public FieldString ORDERREF;
        public FieldDouble WEBTRANS;
        public FieldInteger BOSINHKLANT;
        public FieldString IDIMPORT;

        public FieldString KWEKNRIMP;
        public FieldString WINKNRIMP;
        public FieldLong FROMVERPID;
        public FieldDouble PRSPRE1EWZ;
        public FieldString PRSWZUSER;
        public FieldInteger AANTALBOSB;
        public FieldShort VOLUMETYPE;
        public FieldInteger VRTNR;
        public FieldLong BRONBARC;
        public FieldInteger ORGAANTAL;
        public FieldDouble GEBKOLOPSL;
        public FieldString BESTEANCOD;
        public FieldString MANTDEBNR;

        public FieldDateTime STKPRTDT;
        public FieldString LOGCODE;
        public FieldDouble KALEPRIJS;
        public FieldDouble BESTBASPRS;
        public FieldDouble BESTKOSPRS;
        public FieldString FDGUIDSUP;
        public FieldString FDGUIDSALE;
        public FieldLong VERPID;
        public FieldString VEREXARTNR;
        public FieldString KEURCODE;
        public FieldLong COMMID;
        public FieldString OorsprongsDebNr;
        public FieldString OorsprongsOrdNr;
        public FieldString OorsprongsFactNr;
        public FieldBoolean AfTuin;

        public FieldBoolean OpLaan;
        public FieldInteger ColorNrPartij;
        public FieldDouble BoeketStappenTotaalOpslag;
        public FieldInteger PTYVWDAantal;
        public FieldString KwekerArtikelnummer;
        public FieldInteger AantalInDouaneVerzamelfactuur;

        public FieldBoolean Free;
        /// <summary>
        /// FromBarcode is the target column of SubOrderItems and has its own index, _FromBarcode.
        /// </summary>
        public FieldLong FromBarcode;
        public FieldString VoertuigNrPDA;
        public FieldString EktFoto;
        public FieldDouble HoesWerkKosten;
        public FieldString FloridaySalesOrderId;
        public FieldString DeliveryOrderId;
        public FieldString FulfillmentRequestId;
        public FieldDateTime DeliveryDateTime;

        public FieldInteger L12_AantalBossenInEenBundel;
        public FieldBoolean IsDouaneRegel;
        public FieldLong CCBarcode;
        public FieldString SCANCODE2;
        public FieldLong BoeketId;
        public FieldLong FustConversieID;
        public FieldBoolean PrijsstickerExport;

        public FieldString BronDevisie;
        /// <summary>
        /// Still defined in InitFields despite the attribute, so the column remains in the table
        /// definition.
        /// </summary>
        [Obsolete]
        public FieldLong TrackTraceId;

        public FieldLong VerpakFustId;
        public FieldDouble BestellijstKostprijsOriginal;
        public FieldBoolean AllesGecrediteerd;
        public FieldDouble GecalculeerdTransport;
        public FieldBoolean HandmatigGeprijst;

        public FieldString HandmatigGeprijstDoor;
        public FieldDateTime HandmatigGeprijstDatum;
        public FieldString BestelPartijMarkering;
        public FieldDouble ORGRETPRIJS;
        public FieldMemo BronFactuurNotitie;
        public FieldMemo Opmerking3;

        public FieldInteger StickersGeprint;
        public FieldInteger DouaneFactuurVolgorde;
        public FieldInteger DeadlineNr;
        public FieldDate EktDatum;
        public FieldLong ColliTrackerTransactionId;

        public FieldDateTime ProductExpirationDate;
        public FieldInteger CreditAangemaaktIn;
        public FieldString BRType20Barcode;

        public FieldDouble GecalculeerdeImportheffing;
        public FieldDateTime CashCarryProcessed;
        public FieldString ECertReExportNaamAutoriteitISO;
        public FieldString ECertReExportFytoReferentieNr;
        public FieldDouble InkoopPrijsVlucht;
        public FieldLong AanvoerKopID;

        public FieldDate FromOrdDat;
        public FieldString FromOrdNm;
        public FieldGuid EKTGuid;
        public FieldDouble PreInkoop;
        public FieldBoolean AssetApprovalCredit;
        /// <summary>
        /// KortingsPercentage is declared as a long and is the source column of the
        /// DiscountPercentage relation to Kortingspercentage.
        /// </summary>
        public FieldLong KortingsPercentage;

        /// <summary>
        /// PartijMark is matched against the Code column of PARTIJMARK by the StockItemMark
        /// relation.
        /// </summary>
        public FieldInteger PartijMark;
        public FieldDouble ClockPreSalesPrice;
        public FieldString POCode;
        public FieldDouble AccLevBestverdAfwijkendeKalePrijs;
        public FieldDouble AccLevBestVerdAfwijkendeKalePrijsInValuta;
        public FieldShort PrijsBepalingType;
        public FieldString RetailOmschrijving;
        public FieldInteger RetailInhoudBos;
        public FieldShort RetailVerkoopEenheid;
        public FieldString RetailScanCode;
        public FieldInteger RetailContBox;

        public FieldBoolean PrefixOrder;
        public FieldInteger OrderListBouquetVersion;
        public FieldLong RetailPartijNr;
        public FieldLong RetailVPartijNr;
        public FieldString RetailVoorraadCode;
        public FieldBoolean BlockedForGrowerInvoice;
        public FieldGuid FloridaySupplierAuctionBatchId;
        /// <summary>
        /// The source column of FloridaySupplierOrderParcel, matched against BESTEL.PARTIJNR.
        /// </summary>
        public FieldLong FloridaySupplierOrderParcelId;
        public FieldLong BronPartijNr;
        public FieldBoolean ManualPick;
        public FieldBoolean ManualTrolleyLoading;
        public FieldDouble RetailKostPrijs;
        public FieldDouble PriceOnPromo;
        public FieldDouble PriceOnStart;
        public FieldDouble StandaardKosten;
        public FieldLong StandaardKostenPrijsLogEventId;
        public FieldString LogInCustomerNo;
        public FieldDateTime EindcontroleBerichtVerstuurdOp;
        public FieldString AfBarcode;
        public FieldDouble PrijsConfigPrijs1;
        public FieldDouble PrijsConfigPrijs2;
        public FieldDouble PrijsConfigPrijs3;
        public FieldString FloridaySupplierAuctionBatchReference;

        public FieldString FromUserID;
        public FieldInteger CompositieType;
        public FieldString Scancode3;
        public FieldLong SessionId;
        public FieldLong SessionPackingListNumber;
        public FieldInteger RetailInhKolli;
        public FieldString ReceivedBoxBarcode;
        public FieldInteger HandlingsProcessed;
        public FieldInteger FactuurBotanischeNaamId;
        public FieldInteger RetailVoorraadVerpakVoorkeur;

        /// <summary>
        /// Index members are assigned in InitIndexes. Each is built by chaining one _ call per key
        /// segment, left to right, so the order of the calls sets the sort order.
        /// </summary>
        public Pelvirel.Data.Meta.IndexBTree _ARTNR;
        public Pelvirel.Data.Meta.IndexBTree _VPARTIJNR;
        public Pelvirel.Data.Meta.IndexBTree _PARTIJNR;
        public Pelvirel.Data.Meta.IndexBTree _REGDAT;
        public Pelvirel.Data.Meta.IndexBTree _ORDREG;
        public Pelvirel.Data.Meta.IndexBTree _BARCODE;
        public Pelvirel.Data.Meta.IndexBTree _BARKORT;
        public Pelvirel.Data.Meta.IndexBTree _ORDNR;
        public Pelvirel.Data.Meta.IndexBTree _PARENTBARC;
        public Pelvirel.Data.Meta.IndexBTree _BESTID;
        public Pelvirel.Data.Meta.IndexBTree _EXTBESTID;
        public Pelvirel.Data.Meta.IndexBTree _BEVESTTIJD;
		public Pelvirel.Data.Meta.IndexBTree _EKTVERZ;
		public Pelvirel.Data.Meta.IndexBTree _VERDEELID;
		public Pelvirel.Data.Meta.IndexBTree _EXBARCODE;
		public Pelvirel.Data.Meta.IndexBTree _PARTIJNR2;
		public Pelvirel.Data.Meta.IndexBTree _ORDDAT;
		public Pelvirel.Data.Meta.IndexBTree _SCANCODE;
        public Pelvirel.Data.Meta.IndexBTree _HUBCODE;
        public Pelvirel.Data.Meta.IndexBTree _FUSTCOD;
		public Pelvirel.Data.Meta.IndexBTree _DEBNRPLNR;
		public Pelvirel.Data.Meta.IndexBTree _FROMDEBNR;
		public Pelvirel.Data.Meta.IndexBTree _BEELDBUPL;
		public Pelvirel.Data.Meta.IndexBTree _BRONBARC;
		public Pelvirel.Data.Meta.IndexBTree _LEVCOD;
		public Pelvirel.Data.Meta.IndexBTree _VERPID;
		public Pelvirel.Data.Meta.IndexBTree _COMMID;
		
		public Pelvirel.Data.Meta.IndexBTree _DebNrOplaan;
		public Pelvirel.Data.Meta.IndexBTree _DebNrSlotplaat;
        public Pelvirel.Data.Meta.IndexBTree _FromBarcode;
		public Pelvirel.Data.Meta.IndexBTree _KLANTORDNR;
		public Pelvirel.Data.Meta.IndexBTree _DebNrExBarcode;
		public Pelvirel.Data.Meta.IndexBTree _EXBARCODE2;
		public Pelvirel.Data.Meta.IndexBTree _CCBARKORT;
        public Pelvirel.Data.Meta.IndexBTree _Creatie;
		/// <summary>
		/// Built on the raw VERDEELID value under the name INDEX_VERDEELIDREAL, while _VERDEELID
		/// keys the same rows on a 12-character string form.
		/// </summary>
		public Pelvirel.Data.Meta.IndexBTree _VerdeelIDReal;

		/// <summary>
		/// The constructor only sets table-level settings; the fields, relations and indexes are
		/// created by the Init overrides.
		/// </summary>
		public ORDERREG()
        {
            // The table name is fixed to ORDERREG here rather than taken from the class name.
            Name = "ORDERREG";
			HasChildTables = true;
        }
        /// <summary>
        /// Returns a new one-element array on each call, holding BARCODE. It relies on InitFields
        /// having assigned BARCODE; before that, the array would hold null.
        /// </summary>
        public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
        {
            return new Pelvirel.Data.Meta.Field[] {BARCODE};
        }
    
        /// <summary>
        /// Every relation here passes field objects created in InitFields, so this override depends
        /// on InitFields having run. Where WithTargetKeys is left out, the target side is left to
        /// the library's default.
        /// </summary>
        public override void InitRelations()
        {
			// Debiteur takes DEBNR as its only source key and names no target key.
			Debiteur = RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DEBNR);
			Bestelpartij = RelationToOne<BESTEL>("Bestelpartij").WithSourceKeys(BESTPARTNR);
			Deb2 = RelationToOne<DEB2>("Deb2").WithSourceKeys(DEBNR);
			// Source and target keys are paired by position, so DEBNR matches r.DEBNR and ORDNR
			// matches r.ORDNR. Swapping the order of either list would pair DEBNR with ORDNR.
			Orderkop = RelationToOne<ORDERKOP>("Orderkop").WithSourceKeys(DEBNR, ORDNR).WithTargetKeys(r => r.DEBNR, r => r.ORDNR);
            Leverancier = RelationToOne<LEVER>("Leverancier").WithSourceKeys(LEVCOD);
			Artikel = RelationToOne<ARTIKEL>("Artikel").WithSourceKeys(ARTNR);
			ArtikelGroep = RelationToOne<ARTIKGRP>("ArtikelGroep").WithSourceKeys(ARTGRPCOD);
			Fust = RelationToOne<FUST>("Fust").WithSourceKeys(FUSTCOD);
			// Dozen is the first to-many relation in the list and starts from BARCODE, the same
			// column as BoxVerdeling, XOrder and several others below.
			Dozen = RelationToMany<DOOSINH>("Dozen").WithSourceKeys(BARCODE).WithTargetKeys(a => a.BARCODE);
			BoxVerdeling = RelationToOne<BOX_VDL>("BoxVerdeling").WithSourceKeys(BARCODE).WithTargetKeys(r => r.BARCODE);
			// The source DEVISIE is matched against VOORCOD in VOORRAAD, a column with a different
			// name, so the target key has to be given explicitly.
			Voorraad = RelationToOne<VOORRAAD>("Voorraad").WithSourceKeys(DEVISIE).WithTargetKeys(r => r.VOORCOD);
			XOrder = RelationToOne<XORDER>("XOrder").WithSourceKeys(BARCODE).WithTargetKeys(r => r.BARCODE);
			// Positional pairing again: VPARTIJNR matches a.VPARTIJNR and PARTIJNR matches
			// a.PARTIJNR.
			Boxpartij = RelationToOne<BOX_PTY>("Boxpartij").WithSourceKeys(VPARTIJNR, PARTIJNR).WithTargetKeys(a => a.VPARTIJNR, a => a.PARTIJNR);
			// The two-column key is ARTGRPCOD then LANDSTAT. A row with an empty LANDSTAT only
			// finds ARTGRPLDD rows whose LANDSTAT is empty as well.
			ArtikelGroepLandDetail = RelationToMany<ARTGRPLDD>("ArtikelGroepLandDetail").WithSourceKeys(ARTGRPCOD, LANDSTAT).WithTargetKeys(a => a.ARTGRPCOD, a => a.LANDSTAT);
			HPartij = RelationToOne<HPARTIJ>("HPartij").WithSourceKeys(VPARTIJNR).WithTargetKeys(r => r.VPARTIJNR);
			Partij = RelationToOne<PARTIJ>("Partij").WithSourceKeys(PARTIJNR);
			SubDebFact = RelationToOne<DEBFACT>("SubDebFact").WithSourceKeys(SUBDEBNR).WithTargetKeys(r => r.DEBNR);
			// Matches BESTELART, not BESTPARTNR, against BESTEL.PARTIJNR. This is what separates
			// this relation from Bestelpartij.
			BestelpartijViaVerdeling = RelationToOne<BESTEL>("BestelpartijViaVerdeling").WithSourceKeys(BESTELART).WithTargetKeys(a => a.PARTIJNR);

			// VERDCONTR and Exceptions are built by identical calls apart from their names, so
			// both hold the same join.
			VERDCONTR = RelationToMany<VERDCONTR>("VERDCONTR").WithSourceKeys(BARCODE).WithTargetKeys(i => i.BARCODE);
			Exceptions = RelationToMany<VERDCONTR>("Exceptions").WithSourceKeys(BARCODE).WithTargetKeys(i => i.BARCODE);
            Kweker = RelationToOne<KWEKER>("Kweker").WithSourceKeys(KWEKEREAN).WithTargetKeys(a => a.EANCODE);
			// CreditRegel and Credits refer to ORDERREG itself, so the same table is both source
			// and target. Both match this row's BARCODE against PARENTBARC.
			CreditRegel = RelationToOne<ORDERREG>("CreditRegel").WithSourceKeys(BARCODE).WithTargetKeys(a => a.PARENTBARC);
			Credits = RelationToMany<ORDERREG>("Credits").WithSourceKeys(BARCODE).WithTargetKeys(a => a.PARENTBARC);
			// VERDEELID is matched against the column of the same name in VPARTIJ.
			VPartij = RelationToOne<VPARTIJ>("VPartij").WithSourceKeys(VERDEELID).WithTargetKeys(a => a.VERDEELID);
			// The target here is CBARCODE. The next line uses BARCODE in the same table for the
			// to-one variant.
			ComLogBarc = RelationToMany<COMLOGBARC>("ComLogBarc").WithSourceKeys(BARCODE).WithTargetKeys(a => a.CBARCODE);
            ComLogBarcByLogistic = RelationToOne<COMLOGBARC>("ComLogBarcByLogistic").WithSourceKeys(BARCODE).WithTargetKeys(a => a.BARCODE);
			Assorti = RelationToOne<ASSORT>("Assorti").WithSourceKeys(ARTNR);
			// WithTargetKeys is called before WithSourceKeys. The fluent calls set separate parts,
			// so COMMID is matched against COMMID as in the other relations.
			Comm = RelationToOne<COMM>("Comm").WithTargetKeys(a => a.COMMID).WithSourceKeys(COMMID);
			ClientExportKetenRegisters = RelationToMany<ClientExportKetenRegister>("ClientExportKetenRegisters").WithTargetKeys(a => a.VPartijNr).WithSourceKeys(VPARTIJNR);
			Cel = RelationToOne<CEL>("Cel").WithSourceKeys(CELCOD);
			BPIs = RelationToMany<BPI>("BPIs").WithSourceKeys(BARCODE).WithTargetKeys(b => b.BARCODE);

			// Barcodes targets OrderItemBarcode and BarcodesByFKey targets FKEY, both starting
			// from this row's BARCODE.
			Barcodes = RelationToMany<BARCODES>("Barcodes").WithSourceKeys(BARCODE).WithTargetKeys(b => b.OrderItemBarcode);
			BarcodesByFKey = RelationToMany<BARCODES>("BarcodesByFKey").WithSourceKeys(BARCODE).WithTargetKeys(r => r.FKEY);
			OrderAddition = RelationToOne<ORDERKOPA>("OrderAddition").WithSourceKeys(DEBNR, ORDNR).WithTargetKeys(a => a.DEBNR, a => a.ORDNR);
			Picker_Verkoper = RelationToOne<VERKOPER>("Picker_Verkoper").WithSourceKeys(PICKER);
            ScanUser_Verkoper = RelationToOne<VERKOPER>("ScanUser_Verkoper").WithSourceKeys(SCAN_USER);
			// Self-relation from BARCODE to FromBarcode. It is to-many, so every row copied or
			// split from this one is returned.
			SubOrderItems = RelationToMany<ORDERREG>("SubOrderItems").WithTargetKeys(a => a.FromBarcode).WithSourceKeys(BARCODE);
			// KortingsPercentage is a long source key with no explicit target key.
			DiscountPercentage = RelationToOne<Kortingspercentage>("DiscountPercentage").WithSourceKeys(KortingsPercentage);
			PartijColor = RelationToOne<COLOR>("PartijColor").WithSourceKeys(ColorNrPartij);
			BestVerd = RelationToOne<BESTVERD>("BestVerd").WithSourceKeys(BESTID);
			// The third relation into BESTEL. Its source is FloridaySupplierOrderParcelId, matched
			// against PARTIJNR in the same way as BestelpartijViaVerdeling.
			FloridaySupplierOrderParcel = RelationToOne<BESTEL>("FloridaySupplierOrderParcel").WithSourceKeys(FloridaySupplierOrderParcelId).WithTargetKeys(a => a.PARTIJNR);
            // PartijMark is matched against PARTIJMARK.Code, a column with a different name, so
            // the target key is given.
            StockItemMark = RelationToOne<PARTIJMARK>("StockItemMark").WithSourceKeys(PartijMark).WithTargetKeys(b => b.Code);
            // Same source and target columns as SubDebFact, but against DEBITEUR instead of
            // DEBFACT.
            SubCustomer = RelationToOne<DEBITEUR>("SubCustomer").WithSourceKeys(SUBDEBNR).WithTargetKeys(a => a.DEBNR);
        }
    
        /// <summary>
        /// Creates every column object. The number passed to String is the column length: 6 for the
        /// debtor number columns, 10 for order and article numbers, and 36 for columns named after
        /// GUIDs, which matches the 36-character text form of a GUID. The number passed to Double
        /// is a precision argument, mostly 2, with 3 and 5 on some columns.
        /// </summary>
        public override void InitFields()
        {
			// nameof keeps each column name equal to its member name, so renaming a member renames
			// the column it maps to.
			FROMDEBNR = String(nameof(FROMDEBNR), 6);
			FROMORDNR = String(nameof(FROMORDNR),  10);
            BOEKETDEBNR = String(nameof(BOEKETDEBNR),  6);
			ORIGDEBNR = String(nameof(ORIGDEBNR),  6);
            DEBNR = String(nameof(DEBNR),  6);
            BESTORDNR = String(nameof(BESTORDNR),  30);
            ORDNR = String(nameof(ORDNR),  10);
            // AFDELING has length 1 and passes a single space as a third argument. It is a segment
            // of the _ORDREG index.
            AFDELING = String(nameof(AFDELING),  1, " ");
            // FACTREGEL passes 0 as an extra argument, as EINDCHECK and VPARTIJNR do.
            FACTREGEL = Short(nameof(FACTREGEL), 0);
            EXARTNR = String(nameof(EXARTNR),  20);
            EXBKPARTNR = Long(nameof(EXBKPARTNR));
            ARTNR = String(nameof(ARTNR),  10);
			ARTTXT = String(nameof(ARTTXT),  50);
            ARTGRPCOD = String(nameof(ARTGRPCOD),  8);
            PARTIJDAT = Date(nameof(PARTIJDAT));
            PARTIJNR = Long(nameof(PARTIJNR));
            TOTBESTELD = Integer(nameof(TOTBESTELD));
            INGEPAKT = Integer(nameof(INGEPAKT));
            KOLLITXT = String(nameof(KOLLITXT),  20);
            TOTKOLLI = Integer(nameof(TOTKOLLI));
            INHKOLLI = Integer(nameof(INHKOLLI));
            BOSAANTAL = Integer(nameof(BOSAANTAL));
            POTMAAT = Short(nameof(POTMAAT));
            // The part and sale prices use precision 2, while VOLUME, TOTINK2, GEMVEILPR,
            // StandaardKosten and the PrijsConfigPrijs columns below use 5.
            PART1PRIJS = Double(nameof(PART1PRIJS), 2);
            PART2PRIJS = Double(nameof(PART2PRIJS), 2);
            PART3PRIJS = Double(nameof(PART3PRIJS), 2);
            VERKBEDRAG = Double(nameof(VERKBEDRAG), 2);
            MAAKLOON = Double(nameof(MAAKLOON), 2);
            TERMPRIJS = Double(nameof(TERMPRIJS), 2);
            FUSTCOD = String(nameof(FUSTCOD),  6);
            FUSTAANTAL = Integer(nameof(FUSTAANTAL));
            KOSTKORT = Double(nameof(KOSTKORT), 2);
			STICKERIND = Boolean(nameof(STICKERIND));
            SPECCOMIND = String(nameof(SPECCOMIND),  1);
            LEVTOTAAL = Integer(nameof(LEVTOTAAL));
            VERKCOD = String(nameof(VERKCOD),  6);
            INKLISTIND = Boolean(nameof(INKLISTIND));
            INKLISTLOC = Boolean(nameof(INKLISTLOC));
            KLOKNR = Short(nameof(KLOKNR));
            DEVISIE = String(nameof(DEVISIE),  6);
            CELCOD = String(nameof(CELCOD),  6);
            KWEKCOD = String(nameof(KWEKCOD),  12);
            KWALCOD = String(nameof(KWALCOD),  6);
            REGDAT = Date(nameof(REGDAT));
            KG1000 = Double(nameof(KG1000), 2);

            USERID = String(nameof(USERID),  8);
            INVTIJD = Integer(nameof(INVTIJD));
            ARTLEN = Short(nameof(ARTLEN));
            GEWICHT = Short(nameof(GEWICHT));
            // VPARTIJNR passes 0 as an extra argument, unlike PARTIJNR just above it.
            VPARTIJNR = Long(nameof(VPARTIJNR), 0);
            PAKLIJSTNR = Long(nameof(PAKLIJSTNR));

            EXBARCODE = Long(nameof(EXBARCODE));
            // BARCODE is the only Long here that passes two extra arguments, 0 and 4. It is also
            // the primary key returned by GetPrimaryKey.
            BARCODE = Long(nameof(BARCODE), 0, 4);
            BESTELART = Long(nameof(BESTELART));
            BOEKET = Boolean(nameof(BOEKET));
            HANDLING = String(nameof(HANDLING),  5);
            SCAN_USER = String(nameof(SCAN_USER),  8);
            SCAN_DATE = Date(nameof(SCAN_DATE));
            SCAN_TIME = String(nameof(SCAN_TIME),  8);

            LANDSTAT = String(nameof(LANDSTAT),  3);
            LEVCOD = String(nameof(LEVCOD),  6);
            CALCEMFUST = Boolean(nameof(CALCEMFUST));
			BESTSUB = String(nameof(BESTSUB), 6);
            EINDCHECK = Integer(nameof(EINDCHECK), 0);

            FACTIDENT = Long(nameof(FACTIDENT));
            LIJNSCAN = Integer(nameof(LIJNSCAN));
            ISINGEPAKT = Boolean(nameof(ISINGEPAKT));
            ISDOOS = Boolean(nameof(ISDOOS));
            // BESTPRIJS, KLANTPRIJS, ADVPRIJS and VERWKOSTEN pass no precision argument, unlike
            // most other Double columns.
            BESTPRIJS = Double(nameof(BESTPRIJS));
            KLNTBESTID = String(nameof(KLNTBESTID),  20);
			AANBIED = String(nameof(AANBIED),  1);
            BESTARTNR = String(nameof(BESTARTNR),  10);
            // VOLUME and OrderRegelVolumeM3 use precision 5, as VOLUMELOS, VOLSYS and VOLLOSSYS do
            // further down.
            VOLUME = Double(nameof(VOLUME), 5);
			OrderRegelVolumeM3 = Double(nameof(OrderRegelVolumeM3), 5);
            KARINPAK = Integer(nameof(KARINPAK));
            ORGIKOLLI = Integer(nameof(ORGIKOLLI));
            MINAFPRIJS = Double(nameof(MINAFPRIJS), 2);
            ORGPRIJS2 = Double(nameof(ORGPRIJS2), 2);
            BESTOPM = Memo(nameof(BESTOPM));
            PTYVWD = Boolean(nameof(PTYVWD));
            SAMCREATIE = DateTime(nameof(SAMCREATIE));
            CREATIE = DateTime(nameof(CREATIE));
            OPMERKING = Memo(nameof(OPMERKING));
            VSTICKERS = Integer(nameof(VSTICKERS));
            ADVIESB = Double(nameof(ADVIESB), 2);
            APB = Double(nameof(APB), 2);
            MOBSTICKER = Boolean(nameof(MOBSTICKER));
            KG1000B = Double(nameof(KG1000B), 2);
            GEPRIJSD = Boolean(nameof(GEPRIJSD));
            K01 = Integer(nameof(K01));
            K02 = Integer(nameof(K02));
            K03 = Integer(nameof(K03));
            K04 = Integer(nameof(K04));
            K05 = Integer(nameof(K05));
            K06 = Integer(nameof(K06));
            K07 = Integer(nameof(K07));
            BKWALCOD = String(nameof(BKWALCOD),  6);
            P01 = Integer(nameof(P01));
            P02 = Integer(nameof(P02));
            P03 = Integer(nameof(P03));
            SERVICEC = Integer(nameof(SERVICEC));
            S4 = Short(nameof(S4));
            S5 = Short(nameof(S5));

            APERAK = Integer(nameof(APERAK));
            INHBOS = Integer(nameof(INHBOS));
            SCANCODE = String(nameof(SCANCODE),  25);
            FUSTCREDIT = Boolean(nameof(FUSTCREDIT));
            INHPLAAT = Integer(nameof(INHPLAAT));
            INHKAR = Integer(nameof(INHKAR));

            PRIJSGRP_1 = Double(nameof(PRIJSGRP_1), 2);
            PRIJSGRP_2 = Double(nameof(PRIJSGRP_2), 2);
            PRIJSGRP_3 = Double(nameof(PRIJSGRP_3), 2);
            PRIJSGRP_4 = Double(nameof(PRIJSGRP_4), 2);
            PRIJSGRP_5 = Double(nameof(PRIJSGRP_5), 2);
            BESTELOMS = String(nameof(BESTELOMS),  30);

            VERDTYPE = Integer(nameof(VERDTYPE));
            SUBDEBNR = String(nameof(SUBDEBNR),  6);
			DETAILOPM = String(nameof(DETAILOPM), 10);
            SCODE1 = Short(nameof(SCODE1));
            SCODE2 = Short(nameof(SCODE2));
            SCODE3 = Short(nameof(SCODE3));
            SCODE4 = Short(nameof(SCODE4));
            SCODE5 = Short(nameof(SCODE5));
            SCODE6 = Short(nameof(SCODE6));
            SCODE7 = Short(nameof(SCODE7));
            SCODE8 = Short(nameof(SCODE8));
            SCODE9 = Short(nameof(SCODE9));
            SCODE10 = Short(nameof(SCODE10));
            PARTIJPRIJS1 = Double(nameof(PARTIJPRIJS1), 2);

            S1 = Short(nameof(S1));
            PART1PRIJS2 = Double(nameof(PART1PRIJS2), 2);
            PARTIJPRIJS2 = Double(nameof(PARTIJPRIJS2), 2);
            MINAFPRS2 = Double(nameof(MINAFPRS2), 2);
            S2 = Short(nameof(S2));
            S3 = Short(nameof(S3));
            S6 = Short(nameof(S6));
            S7 = Short(nameof(S7));
            S8 = Short(nameof(S8));
            S9 = Short(nameof(S9));
            S10 = Short(nameof(S10));
            VE = Integer(nameof(VE));
            // LOCATIE and LOCATIEV both take their length from GlobalSettings.LocatieLengte, so
            // changing that setting resizes both columns together.
            LOCATIE = String(nameof(LOCATIE),  GlobalSettings.LocatieLengte);
            LASTMUT = Boolean(nameof(LASTMUT));
			EXFOTOURL = Memo(nameof(EXFOTOURL));
            OPDRACHTNR = Long(nameof(OPDRACHTNR));
            PRIJSGRP_6 = Double(nameof(PRIJSGRP_6), 2);
            PRIJSGRP_7 = Double(nameof(PRIJSGRP_7), 2);
            PRIJSGRP_8 = Double(nameof(PRIJSGRP_8), 2);
            PRIJSGRP_9 = Double(nameof(PRIJSGRP_9), 2);
            PRIJSGRP10 = Double(nameof(PRIJSGRP10), 2);
            PRIJSGRP11 = Double(nameof(PRIJSGRP11), 2);
            PRIJSGRP12 = Double(nameof(PRIJSGRP12), 2);
            PRIJSGRP13 = Double(nameof(PRIJSGRP13), 2);
            PRIJSGRP14 = Double(nameof(PRIJSGRP14), 2);
            PRIJSGRP15 = Double(nameof(PRIJSGRP15), 2);
            PRIJSGRP16 = Double(nameof(PRIJSGRP16), 2);
            PRIJSGRP17 = Double(nameof(PRIJSGRP17), 2);
            PRIJSGRP18 = Double(nameof(PRIJSGRP18), 2);
            PRIJSGRP19 = Double(nameof(PRIJSGRP19), 2);
            PRIJSGRP20 = Double(nameof(PRIJSGRP20), 2);

            PARENTBARC = Long(nameof(PARENTBARC));
            ISCREDIT = Boolean(nameof(ISCREDIT));
            ORGPARTPR = Double(nameof(ORGPARTPR), 2);
            INFOCOD = String(nameof(INFOCOD),  10);
            CREDPRIJS = Double(nameof(CREDPRIJS), 2);
            ISCREDPRYS = Boolean(nameof(ISCREDPRYS));
            OGHORDERNR = Integer(nameof(OGHORDERNR));
            EXTBESTID = Long(nameof(EXTBESTID));
            BESTID = Long(nameof(BESTID));
            BEVESTTIJD = DateTime(nameof(BEVESTTIJD));
            KLANTPRIJS = Double(nameof(KLANTPRIJS));
            CREDAANT = Integer(nameof(CREDAANT));
            TEMPLTCODE = String(nameof(TEMPLTCODE),  20);
            DEFORDER = String(nameof(DEFORDER),  10);
            KWDVERZ = Boolean(nameof(KWDVERZ));
            PAKPRINT = DateTime(nameof(PAKPRINT));
            FACTPRINT = DateTime(nameof(FACTPRINT));
            EXPARTIJNR = Long(nameof(EXPARTIJNR));
            EXPARTIJNR2 = String(nameof(EXPARTIJNR2),  50);
            KLANTPRVAL = Double(nameof(KLANTPRVAL), 2);
            EKTAANTVER = Integer(nameof(EKTAANTVER));
            HORDERBARC = Long(nameof(HORDERBARC));
            BESTPARTNR = Long(nameof(BESTPARTNR));
            BESTCOD = String(nameof(BESTCOD),  6);

            ETDELDAT = DateTime(nameof(ETDELDAT));
            ADVPRIJS = Double(nameof(ADVPRIJS));
            STKPRINT = Boolean(nameof(STKPRINT));
            FLOSERVCOD = Integer(nameof(FLOSERVCOD));
            SLOTPLT = String(nameof(SLOTPLT),  30);
            BESTOPM2 = Memo(nameof(BESTOPM2));
            PICKER = String(nameof(PICKER),  6);
            OPMERKING2 = Memo(nameof(OPMERKING2));
            FOTONAAM = String(nameof(FOTONAAM),  50);
            BRIEFNR = String(nameof(BRIEFNR),  6);
            CORREDEN = String(nameof(CORREDEN),  250);
            TOTINK2 = Double(nameof(TOTINK2), 5);
            VERDEELID = Long(nameof(VERDEELID));
            GEBKOLOPS = Double(nameof(GEBKOLOPS), 2);
            EKTOVERRID = Boolean(nameof(EKTOVERRID));
            CONTROLEUR = String(nameof(CONTROLEUR),  6);
            BOXPRINTED = Integer(nameof(BOXPRINTED));
            VEILGRP = String(nameof(VEILGRP),  4);
            BASISPRIJS = Double(nameof(BASISPRIJS), 2);
            VERWKOSTEN = Double(nameof(VERWKOSTEN));
            VOLUMELOS = Double(nameof(VOLUMELOS), 5);
            CALCHFUST = Boolean(nameof(CALCHFUST));
            RESTBARC = Long(nameof(RESTBARC));
			ALTBESTEL = Boolean(nameof(ALTBESTEL));
            GEMVEILPR = Double(nameof(GEMVEILPR), 5);
            INHDOOS = Short(nameof(INHDOOS));
            VOLKILO = Double(nameof(VOLKILO), 2);
            KWEKEREAN = String(nameof(KWEKEREAN),  16);
            INVOERB = Double(nameof(INVOERB), 2);
			
            // MARKERING and PTYVWDAANT below are still created even though their members carry
            // Obsolete attributes.
            MARKERING = Short(nameof(MARKERING));
			LIJN_GRP = String(nameof(LIJN_GRP),  8);
			LIJN_TXT = String(nameof(LIJN_TXT),  30);
            RETPRIJS = Double(nameof(RETPRIJS), 2);
            RETPRSUSR = String(nameof(RETPRSUSR),  8);
            RETPRNOMOD = Boolean(nameof(RETPRNOMOD));
            LOCATIEV = String(nameof(LOCATIEV),  GlobalSettings.LocatieLengte);
            FLEUREXPTS = DateTime(nameof(FLEUREXPTS));
            EDILEVDAT = DateTime(nameof(EDILEVDAT));
            EXPORTFACT = DateTime(nameof(EXPORTFACT));
            PRODKOST = Double(nameof(PRODKOST), 2);
            COMPKOST = Double(nameof(COMPKOST), 2);

            VERKKOST = Double(nameof(VERKKOST), 2);
            EXBARCODE2 = String(nameof(EXBARCODE2),  50);
            ARTBARKEY = Integer(nameof(ARTBARKEY));
            FUSTVERK = Double(nameof(FUSTVERK), 2);
            FUSTINK = Double(nameof(FUSTINK), 2);
            ORGBESTINH = Integer(nameof(ORGBESTINH));
            AKKOORD = DateTime(nameof(AKKOORD));
            LEVERDATUM = Date(nameof(LEVERDATUM));
            FEATURECOD = Short(nameof(FEATURECOD));
            // PTYVWDAANT is created as a Short, while PTYVWDAantal further down is created as an
            // Integer. Both columns exist side by side.
            PTYVWDAANT = Short(nameof(PTYVWDAANT));
            BESTELCODE = String(nameof(BESTELCODE),  10);
            OPKPAKPRNT = Boolean(nameof(OPKPAKPRNT));

            CONSPRIJS = Double(nameof(CONSPRIJS), 2);
            LPRMODUSR = String(nameof(LPRMODUSR),  8);
            ORDDAT = Date(nameof(ORDDAT));
            ISLEVBEST = Boolean(nameof(ISLEVBEST));
            BESTPCODE = String(nameof(BESTPCODE),  10);
            BESTEXCODE = String(nameof(BESTEXCODE),  20);
            EDIWINKORD = String(nameof(EDIWINKORD),  12);
            LIJNXVINK = Boolean(nameof(LIJNXVINK));
            INKCREDIT = Boolean(nameof(INKCREDIT));
            EXBVDOMSCH = String(nameof(EXBVDOMSCH),  50);
            KOPERNR = Integer(nameof(KOPERNR));
            EXPRIJS = Double(nameof(EXPRIJS), 2);
            LIJNOPMERK = String(nameof(LIJNOPMERK),  30);
            EXVERDID = String(nameof(EXVERDID),  50);
            UITPFUST = String(nameof(UITPFUST),  6);
            UITPFUSTA = Integer(nameof(UITPFUSTA));

            FUSTCOPY = Boolean(nameof(FUSTCOPY));
            EXPICKTIJD = String(nameof(EXPICKTIJD),  8);
            CREDMAIL = Boolean(nameof(CREDMAIL));
            PARTIJPRIJS22 = Double(nameof(PARTIJPRIJS22), 2);
            HANDPRIJS = Double(nameof(HANDPRIJS), 2);
            MONOBKINH = Integer(nameof(MONOBKINH));
            BESTCOLOR = Integer(nameof(BESTCOLOR));
            INCLPRIJS = Double(nameof(INCLPRIJS), 2);
            EKTRFFON = String(nameof(EKTRFFON),  20);
            KLAARTIME = DateTime(nameof(KLAARTIME));

            KLAARUSER = String(nameof(KLAARUSER),  8);
            INHKOL2TER = Boolean(nameof(INHKOL2TER));
            SEENTIME = DateTime(nameof(SEENTIME));
            SEENUSER = String(nameof(SEENUSER),  8);
            BESTELTYPE = Integer(nameof(BESTELTYPE));
            ADVPRSTYPE = Integer(nameof(ADVPRSTYPE));
			ORDERSPD = String(nameof(ORDERSPD), 10);
            HUBCODE = Integer(nameof(HUBCODE));
            ORGIKOLLI2 = Integer(nameof(ORGIKOLLI2));
            EFACTBARC = String(nameof(EFACTBARC),  13);
            CONFPRIJS = Double(nameof(CONFPRIJS), 2);
            VOLSYS = Double(nameof(VOLSYS), 5);
            VOLLOSSYS = Double(nameof(VOLLOSSYS), 5);
            ISCOMPART = Boolean(nameof(ISCOMPART));
            PARTTYPE = Short(nameof(PARTTYPE));
            STKOVZPK = Boolean(nameof(STKOVZPK));
			FIXEDPRICE = Boolean(nameof(FIXEDPRICE));
            TVSESID = Long(nameof(TVSESID));
            BRONVERDID = Long(nameof(BRONVERDID));
            EXTRAELEM = Boolean(nameof(EXTRAELEM));
            DEBREGNR = Long(nameof(DEBREGNR));
            EXELEMID = Integer(nameof(EXELEMID));
            TRANSPRIJS = Double(nameof(TRANSPRIJS), 2);
            BOXBINNEN = Boolean(nameof(BOXBINNEN));
			FROMEXVRD = String(nameof(FROMEXVRD), 6);
			WSBETAALD = Boolean(nameof(WSBETAALD));
			BESTLOC = String(nameof(BESTLOC), 6);
            BOEKWERKID = Long(nameof(BOEKWERKID));
            KOWADIBARC = String(nameof(KOWADIBARC),  14);
            CREDVERREK = Double(nameof(CREDVERREK), 2);

            VERDDAT = DateTime(nameof(VERDDAT));
            CPARTIJNR = Long(nameof(CPARTIJNR));
            EINDKLANT = String(nameof(EINDKLANT),  20);
            SCAN_HAND = Boolean(nameof(SCAN_HAND));
            ECMAILVRZ = Boolean(nameof(ECMAILVRZ));
            ORGORDDAT = Date(nameof(ORGORDDAT));
            EVENTCODE = Short(nameof(EVENTCODE));
            REFORDNR = String(nameof(REFORDNR),  30);
			SUBORDNR = String(nameof(SUBORDNR), 10);
            VKONTINK = Boolean(nameof(VKONTINK));
            KLANTORDNR = Integer(nameof(KLANTORDNR));

            PTYVWDREAD = Boolean(nameof(PTYVWDREAD));
            PVWEDIREAD = Boolean(nameof(PVWEDIREAD));
            V22 = String(nameof(V22),  6);
            BIMPPRIJS = Double(nameof(BIMPPRIJS), 2);
            RPARTIJNR = Long(nameof(RPARTIJNR));
            VEILKOPRNR = Integer(nameof(VEILKOPRNR));
            VEILKOPGLN = String(nameof(VEILKOPGLN),  13);
            INPAKTYPE = Integer(nameof(INPAKTYPE));
            FROMFACTNR = String(nameof(FROMFACTNR),  10);
            BTWBEDRAG = Double(nameof(BTWBEDRAG), 2);
            BEELDBEXP = Boolean(nameof(BEELDBEXP));
            BEELDBUPL = Boolean(nameof(BEELDBUPL));
            KARNUMMER = Integer(nameof(KARNUMMER));
            VOLDRAGER = String(nameof(VOLDRAGER),  6);
            TEXT_D = String(nameof(TEXT_D),  150);

            TEXT_E = String(nameof(TEXT_E),  150);
            TEXT_F = String(nameof(TEXT_F),  150);
            TEXT_G = String(nameof(TEXT_G),  150);
            TEXT_H = String(nameof(TEXT_H),  150);
            TEXT_I = String(nameof(TEXT_I),  150);
            TEXT_J = String(nameof(TEXT_J),  150);
            TEXT_K = String(nameof(TEXT_K),  150);
            TEXT_L = String(nameof(TEXT_L),  150);
            VERKVCODE = Short(nameof(VERKVCODE));
            EXPAKLNR = String(nameof(EXPAKLNR),  10);
            VEILCOD = String(nameof(VEILCOD),  6);
            NOPRIJSSTK = Boolean(nameof(NOPRIJSSTK));
            DAMPVERD = Double(nameof(DAMPVERD), 2);
            DAMPPRINT = Double(nameof(DAMPPRINT), 2);
            BOSEENH = Integer(nameof(BOSEENH));
            KOSTPRIJS = Double(nameof(KOSTPRIJS), 2);
            ORDERREF = String(nameof(ORDERREF),  20);
            WEBTRANS = Double(nameof(WEBTRANS), 2);
            BOSINHKLANT = Integer(nameof(BOSINHKLANT));
			IDIMPORT = String(nameof(IDIMPORT), 10);

            KWEKNRIMP = String(nameof(KWEKNRIMP),  7);
            WINKNRIMP = String(nameof(WINKNRIMP),  12);
            FROMVERPID = Long(nameof(FROMVERPID));
            PRSPRE1EWZ = Double(nameof(PRSPRE1EWZ), 2);
            PRSWZUSER = String(nameof(PRSWZUSER),  8);
            AANTALBOSB = Integer(nameof(AANTALBOSB));
            VOLUMETYPE = Short(nameof(VOLUMETYPE));
            VRTNR = Integer(nameof(VRTNR));
            BRONBARC = Long(nameof(BRONBARC));
            ORGAANTAL = Integer(nameof(ORGAANTAL));
            GEBKOLOPSL = Double(nameof(GEBKOLOPSL), 2);
            BESTEANCOD = String(nameof(BESTEANCOD),  20);
            MANTDEBNR = String(nameof(MANTDEBNR),  10);

            STKPRTDT = DateTime(nameof(STKPRTDT));
            LOGCODE = String(nameof(LOGCODE),  15);
            KALEPRIJS = Double(nameof(KALEPRIJS), 2);
            BESTBASPRS = Double(nameof(BESTBASPRS), 2);
            BESTKOSPRS = Double(nameof(BESTKOSPRS), 2);
            // FDGUIDSUP and FDGUIDSALE, like FloridaySalesOrderId, DeliveryOrderId and
            // FulfillmentRequestId further down, hold GUID text in 36-character strings. EKTGuid
            // and FloridaySupplierAuctionBatchId use the Guid factory instead.
            FDGUIDSUP = String(nameof(FDGUIDSUP),  36);
            FDGUIDSALE = String(nameof(FDGUIDSALE),  36);
            VERPID = Long(nameof(VERPID));
            VEREXARTNR = String(nameof(VEREXARTNR),  20);
            KEURCODE = String(nameof(KEURCODE),  3);
			COMMID = Long(nameof(COMMID));
			OorsprongsDebNr = String(nameof(OorsprongsDebNr), 6);
			OorsprongsOrdNr = String(nameof(OorsprongsOrdNr), 10);
			OorsprongsFactNr = String(nameof(OorsprongsFactNr), 10);
			AfTuin = Boolean(nameof(AfTuin));

			OpLaan = Boolean(nameof(OpLaan));
			ColorNrPartij = Integer(nameof(ColorNrPartij));
			BoeketStappenTotaalOpslag = Double(nameof(BoeketStappenTotaalOpslag), 2);
			PTYVWDAantal = Integer(nameof(PTYVWDAantal));
			KwekerArtikelnummer = String(nameof(KwekerArtikelnummer), 20);
			AantalInDouaneVerzamelfactuur = Integer(nameof(AantalInDouaneVerzamelfactuur));

			Free = Boolean(nameof(Free));
			FromBarcode = Long(nameof(FromBarcode));
			VoertuigNrPDA = String(nameof(VoertuigNrPDA), 10);
			EktFoto = String(nameof(EktFoto), 50);
			HoesWerkKosten = Double(nameof(HoesWerkKosten), 2);
			FloridaySalesOrderId = String(nameof(FloridaySalesOrderId), 36);

			DeliveryOrderId = String(nameof(DeliveryOrderId), 36);
			FulfillmentRequestId = String(nameof(FulfillmentRequestId), 36);
			DeliveryDateTime = DateTime(nameof(DeliveryDateTime));
			L12_AantalBossenInEenBundel = Integer(nameof(L12_AantalBossenInEenBundel));
			IsDouaneRegel = Boolean(nameof(IsDouaneRegel));
			CCBarcode = Long(nameof(CCBarcode));
			SCANCODE2 = String(nameof(SCANCODE2), 25);

			BoeketId = Long(nameof(BoeketId));
			FustConversieID = Long(nameof(FustConversieID));
			PrijsstickerExport = Boolean(nameof(PrijsstickerExport));
			BronDevisie = String(nameof(BronDevisie), 6);
			// TrackTraceId is still created even though the member is marked Obsolete.
			TrackTraceId = Long(nameof(TrackTraceId));
			VerpakFustId = Long(nameof(VerpakFustId));
			BestellijstKostprijsOriginal = Double(nameof(BestellijstKostprijsOriginal), 2);
			AllesGecrediteerd = Boolean(nameof(AllesGecrediteerd));

			GecalculeerdTransport = Double(nameof(GecalculeerdTransport), 2);
			HandmatigGeprijst = Boolean(nameof(HandmatigGeprijst));
			HandmatigGeprijstDoor = String(nameof(HandmatigGeprijstDoor), 6);
			HandmatigGeprijstDatum = DateTime(nameof(HandmatigGeprijstDatum));
			BestelPartijMarkering = String(nameof(BestelPartijMarkering), 1);
			ORGRETPRIJS = Double(nameof(ORGRETPRIJS), 2);
			BronFactuurNotitie = Memo(nameof(BronFactuurNotitie));
			Opmerking3 = Memo(nameof(Opmerking3));

			StickersGeprint = Integer(nameof(StickersGeprint));
			DouaneFactuurVolgorde = Integer(nameof(DouaneFactuurVolgorde));
			DeadlineNr = Integer(nameof(DeadlineNr));
			EktDatum = Date(nameof(EktDatum));
			ColliTrackerTransactionId = Long(nameof(ColliTrackerTransactionId));
			
			ProductExpirationDate = DateTime(nameof(ProductExpirationDate));
			CreditAangemaaktIn = Integer(nameof(CreditAangemaaktIn));
			BRType20Barcode = String(nameof(BRType20Barcode), 30);
			
			GecalculeerdeImportheffing = Double(nameof(GecalculeerdeImportheffing), 2);
			CashCarryProcessed = DateTime(nameof(CashCarryProcessed));
			ECertReExportNaamAutoriteitISO = String(nameof(ECertReExportNaamAutoriteitISO), 3);
			ECertReExportFytoReferentieNr = String(nameof(ECertReExportFytoReferentieNr), 150);
			// InkoopPrijsVlucht and PreInkoop use precision 3, the only columns here with that
			// value.
			InkoopPrijsVlucht = Double(nameof(InkoopPrijsVlucht), 3);
			AanvoerKopID = Long(nameof(AanvoerKopID));
			FromOrdDat = Date(nameof(FromOrdDat));
			FromOrdNm = String(nameof(FromOrdNm), 50);
			EKTGuid = Guid(nameof(EKTGuid));
			PreInkoop = Double(nameof(PreInkoop), 3);
			AssetApprovalCredit = Boolean(nameof(AssetApprovalCredit));
			
			KortingsPercentage = Long(nameof(KortingsPercentage));
			PartijMark = Integer(nameof(PartijMark));
			ClockPreSalesPrice = Double(nameof(ClockPreSalesPrice), 2);
			POCode = String(nameof(POCode), 6);
			AccLevBestverdAfwijkendeKalePrijs = Double(nameof(AccLevBestverdAfwijkendeKalePrijs), 2);
			AccLevBestVerdAfwijkendeKalePrijsInValuta = Double(nameof(AccLevBestVerdAfwijkendeKalePrijsInValuta), 2);
			PrijsBepalingType = Short(nameof(PrijsBepalingType));
			RetailOmschrijving = String(nameof(RetailOmschrijving), 150);
			RetailInhoudBos = Integer(nameof(RetailInhoudBos));
			RetailVerkoopEenheid = Short(nameof(RetailVerkoopEenheid));
			RetailScanCode = String(nameof(RetailScanCode), 25);
			PrefixOrder = Boolean(nameof(PrefixOrder));
			OrderListBouquetVersion = Integer(nameof(OrderListBouquetVersion));
			RetailContBox = Integer(nameof(RetailContBox));
			RetailPartijNr = Long(nameof(RetailPartijNr));
			BlockedForGrowerInvoice = Boolean(nameof(BlockedForGrowerInvoice));
			FloridaySupplierAuctionBatchId = Guid(nameof(FloridaySupplierAuctionBatchId));
			FloridaySupplierOrderParcelId = Long(nameof(FloridaySupplierOrderParcelId));
			// ManualPick and ManualTrolleyLoading are the only Boolean columns that pass an
			// explicit false.
			ManualPick = Boolean(nameof(ManualPick), false);
			ManualTrolleyLoading = Boolean(nameof(ManualTrolleyLoading), false);
			BronPartijNr = Long(nameof(BronPartijNr));
			RetailKostPrijs = Double(nameof(RetailKostPrijs), 2);
			PriceOnPromo = Double(nameof(PriceOnPromo), 2);
			PriceOnStart = Double(nameof(PriceOnStart), 2);
			StandaardKosten = Double(nameof(StandaardKosten), 5);
			StandaardKostenPrijsLogEventId = Long(nameof(StandaardKostenPrijsLogEventId));
			LogInCustomerNo = String(nameof(LogInCustomerNo), 6);
			EindcontroleBerichtVerstuurdOp = DateTime(nameof(EindcontroleBerichtVerstuurdOp));
			AfBarcode = String(nameof(AfBarcode), 50);
			RetailVPartijNr = Long(nameof(RetailVPartijNr));
			RetailVoorraadCode = String(nameof(RetailVoorraadCode), 6);
			PrijsConfigPrijs1 = Double(nameof(PrijsConfigPrijs1), 5);
			PrijsConfigPrijs2 = Double(nameof(PrijsConfigPrijs2), 5);
			PrijsConfigPrijs3 = Double(nameof(PrijsConfigPrijs3), 5);
			// FloridaySupplierAuctionBatchReference has length 13, the same as EFACTBARC and
			// VEILKOPGLN.
			FloridaySupplierAuctionBatchReference = String(nameof(FloridaySupplierAuctionBatchReference), 13);
			
			FromUserID = String(nameof(FromUserID), 8);
			CompositieType = Integer(nameof(CompositieType));
			Scancode3 = String(nameof(Scancode3), 25);
			SessionId = Long(nameof(SessionId));
			SessionPackingListNumber = Long(nameof(SessionPackingListNumber));
			RetailInhKolli = Integer(nameof(RetailInhKolli));
			ReceivedBoxBarcode = String(nameof(ReceivedBoxBarcode), 50);
			HandlingsProcessed = Integer(nameof(HandlingsProcessed));
			RetailVoorraadVerpakVoorkeur = Integer(nameof(RetailVoorraadVerpakVoorkeur));
			FactuurBotanischeNaamId = Integer(nameof(FactuurBotanischeNaamId));
			
        }
        /// <summary>
        /// Every index key segment refers to a field created in InitFields, so this override also
        /// depends on InitFields having run. String segments built with PADL and STR right-align
        /// values, so text order follows numeric order.
        /// </summary>
        public override void InitIndexes()
        {
			// ARTNR is trimmed and then left-padded to 10 characters, DEBNR to 6, and FACTREGEL is
			// formatted as a 4-character string. For example, ARTNR values 9 and 10 become eight
			// spaces plus 10 and nine spaces plus 9. A space sorts before a digit, so 9 comes
			// before 10, which plain text order would reverse.
			_ARTNR = Index(nameof(ARTNR))._(r => PADL(TRIM(ARTNR[r]), 10))._(r => PADL(TRIM(DEBNR[r]), 6))._(ORDNR)._(r => STR(FACTREGEL[r], 4));
			_VPARTIJNR = Index(nameof(VPARTIJNR))._(VPARTIJNR);
			_PARTIJNR = Index(nameof(PARTIJNR))._(PARTIJNR);
			_REGDAT = Index(nameof(REGDAT))._(REGDAT);
			
            // The segments are padded DEBNR, ORDNR, AFDELING and raw FACTREGEL, in the same order
            // as the order key.
            _ORDREG = Index("ORDREG")._(r => PADL(TRIM(DEBNR[r]), 6))._(ORDNR)._(AFDELING)._(FACTREGEL);
            _BARCODE = Index(nameof(BARCODE))._(BARCODE);
            // The key is the last five characters of BARCODE formatted 12 wide with no decimals,
            // turned back into a number. For BARCODE 123456789, the string is three spaces
            // followed by 123456789, the right five characters are 56789, and the key is 56789.
            // Barcodes that share their last five digits get equal keys.
            _BARKORT = Index("BARKORT")._(r => VAL(RIGHT(STR(BARCODE[r], 12, 0), 5)));
			_ORDNR = Index(nameof(ORDNR))._(ORDNR);
			_PARENTBARC = Index(nameof(PARENTBARC))._(PARENTBARC);
			// BESTID and EXTBESTID are indexed as 12-character strings, while BESTID itself is a
			// long.
			_BESTID = Index(nameof(BESTID))._(r => STR(BESTID[r], 12));
			_EXTBESTID = Index(nameof(EXTBESTID))._(r => STR(EXTBESTID[r], 12));
            _BEVESTTIJD = Index(nameof(BEVESTTIJD))._(BEVESTTIJD);
            // The third segment is a boolean that is true when LEVTOTAAL exactly equals
            // EKTAANTVER. Within one DEBNR and ORDNR, rows are therefore grouped by that
            // comparison before ARTNR.
            _EKTVERZ = Index("EKTVERZ")._(r => PADL(TRIM(DEBNR[r]), 6))._(ORDNR)._(r => LEVTOTAAL[r].EqualsExact(EKTAANTVER[r]))._(ARTNR);
			// The condition keeps rows whose VERDEELID is 0 out of this index. The comparison is
			// against a nullable long, so a null VERDEELID counts as different from 0 and passes
			// the condition.
			_VERDEELID = Index(nameof(VERDEELID)).Condition(a => VERDEELID[a] != (long?)0)._(r => STR(VERDEELID[r], 12));
			// Same condition as _VERDEELID, but the single segment is the raw VERDEELID value
			// instead of its 12-character string.
			_VerdeelIDReal = Index(INDEX_VERDEELIDREAL).Condition(a => VERDEELID[a] != (long?)0).
						_(VERDEELID);
			_EXBARCODE = Index(nameof(EXBARCODE))._(EXBARCODE);
			// The last segment uses DTOS, which turns ORDDAT into an eight-digit year-month-day
			// string so dates sort in time order as text. The first segment is PARTIJNR as a
			// 12-character string.
			_PARTIJNR2 = Index("PARTIJNR2")._(r => STR(PARTIJNR[r], 12))._(r => PADL(TRIM(DEBNR[r]), 6))._(ORDNR)._(r => DTOS(ORDDAT[r]));
			_ORDDAT = Index(nameof(ORDDAT))._(ORDDAT);
			_SCANCODE = Index(nameof(SCANCODE))._(SCANCODE);
            _HUBCODE = Index(nameof(HUBCODE))._(HUBCODE);
            // Unlike the other composite keys, DEBNR enters here as its raw value rather than
            // trimmed and left-padded. The remaining segments are ORDNR, FUSTCOD and ARTNR.
            _FUSTCOD = Index(nameof(FUSTCOD))._(r => DEBNR[r])._(ORDNR)._(FUSTCOD)._(ARTNR);
			// Padded DEBNR followed by PAKLIJSTNR.
			_DEBNRPLNR = Index("DEBNRPLNR")._(r => PADL(TRIM(DEBNR[r]), 6))._(PAKLIJSTNR);
			// FROMDEBNR and FROMORDNR enter as raw values, with no padding.
			_FROMDEBNR = Index(nameof(FROMDEBNR))._(FROMDEBNR)._(FROMORDNR);
			// The leading segment is the boolean BEELDBUPL, so the index first splits rows by that
			// flag, then orders them by DEBNR and ORDNR.
			_BEELDBUPL = Index(nameof(BEELDBUPL))._(BEELDBUPL)._(DEBNR)._(ORDNR);
			_BRONBARC = Index(nameof(BRONBARC))._(BRONBARC);
			_LEVCOD = Index(nameof(LEVCOD))._(LEVCOD);
			_VERPID = Index(nameof(VERPID))._(VERPID);
			_COMMID = Index(nameof(COMMID))._(COMMID);
			
            // The condition admits only rows with OpLaan set, so the OpLaan segment holds the same
            // value in every entry and the order comes from DEBNR.
            _DebNrOplaan = Index("DebNrOplaan")
				.Condition(r => OpLaan[r])._(DEBNR)._(OpLaan);
            // DEBNR followed by SLOTPLT, both as raw values.
            _DebNrSlotplaat = Index("DebNrSlotplaat")._(DEBNR)._(SLOTPLT);
            _FromBarcode = Index(nameof(FromBarcode))._(FromBarcode);

			// The condition leaves out rows whose KLANTORDNR is 0, so a lookup for 0 through this
			// index finds nothing.
			_KLANTORDNR = Index(nameof(KLANTORDNR))
				.Condition(a => KLANTORDNR[a] != 0)._(KLANTORDNR);
            // DEBNR followed by the numeric EXBARCODE. EXBARCODE2, a string column, has its own
            // index on the next line.
            _DebNrExBarcode = Index("DebNrExBarcode")._(DEBNR)._(EXBARCODE);
			_EXBARCODE2 = Index(nameof(EXBARCODE2))._(EXBARCODE2);
			// Works like _BARKORT but on CCBarcode, and only for rows where CCBarcode is not 0.
			// For CCBarcode 987654321, the key is 54321.
			_CCBARKORT = Index("CCBARKORT")
				.Condition(a => CCBarcode[a] != 0)
				._(r => VAL(RIGHT(STR(CCBarcode[r], 12, 0), 5)));
			// Named through nameof(CREATIE), so the index name is CREATIE even though the member
			// is _Creatie.
			_Creatie = Index(nameof(CREATIE))._(CREATIE);
        }
    }
}
