/*
 * Declares the member layout of the PARTIJ table class, which derives from Table<PARTIJ>. It holds
 * 54 public Relation members, 382 public typed column members (FieldString, FieldInteger,
 * FieldLong, FieldShort, FieldDouble, FieldBoolean, FieldDate, FieldDateTime and FieldMemo), 49
 * public IndexBTree members, one public IndexFTS member and one bool flag. No member is given a
 * value or read in this class body, so each keeps its type's default until assigned. The body has
 * no methods, so it imposes no call order. The class is declared partial, and the flag has no
 * access modifier, so it is private to PARTIJ.
 */
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{

    // Table (or subtable) PARTIJ
    public partial class PARTIJ : Table<PARTIJ>
    {
        #region Fields...

        /// <summary>
        /// The 54 Relation members run from here through S5ValueDescription. Some names differ only
        /// by a plural, a language or casing (Kweker/Kwekers, KwekerEAN/KwekersEAN,
        /// Boxpartij/BoxPartijen, UniqueCarrier/UniekeDragers), yet each is a separate member, so
        /// pick the exact name when wiring or reading one.
        /// </summary>
        public Relation Fust;
        public Relation Artikel;
        public Relation Verdelingen;
        public Relation Orderregels;
        public Relation Hpartij;
        public Relation PartijLocatie;
        public Relation Bestelpartij;
        public Relation BestelpartijVerdeling;
        public Relation Shists;
        public Relation Leverancier;
        public Relation Kleur;
        public Relation Cel;
        public Relation Kwekers;
        /// <summary>
        /// Kweker and Kwekers are two distinct relations, one letter apart; swapping them still
        /// compiles because both are typed Relation.
        /// </summary>
        public Relation Kweker;
        public Relation PartijKenmerken;
        public Relation Voorraad;
        public Relation FotoDown;
        public Relation PartijLandInstellingen;
        public Relation KwekerEanLeverEan;
        public Relation HistorischePartij;
        public Relation LogistiekePartijen;
        /// <summary>
        /// XOrder and XOrderVpartijNr are separate Relation members; the second is not an alias of
        /// the first.
        /// </summary>
        public Relation XOrder;
        public Relation Boxpartij;
        public Relation Verdbossen;
        public Relation ClientExportKetenRegisters;
        public Relation WebDeliv;
        /// <summary>
        /// KwekerEAN and KwekersEAN differ only by the s, and KwekerEanLeverEan is a third member
        /// with different casing; all three are plain Relation fields and the compiler will not
        /// catch a mix-up between them.
        /// </summary>
        public Relation KwekerEAN;
        public Relation ExPartij2;
        public Relation KwekersEAN;
        public Relation XHists;
        public Relation PartijHandelingen;
        public Relation FloridayBestelpartij;
        public Relation FloridaySupplyLines;
        public Relation XOrderVpartijNr;
        public Relation UniqueCarrier;
        /// <summary>
        /// UniqueCarrier and UniekeDragers are both declared and are independent members, so
        /// assigning one leaves the other at its default.
        /// </summary>
        public Relation UniekeDragers;
        public Relation Country;
        public Relation InventoryItemsByParentId;
        public Relation StockItemEvents;
        public Relation Mark;
        /// <summary>
        /// BoxPartijen is distinct from Boxpartij declared earlier; they differ in casing and
        /// plural and nothing here links them.
        /// </summary>
        public Relation BoxPartijen;
        public Relation StockItemMutations;
        public Relation HistoricalPhotos;
        public Relation DiscountPercentage;
        /// <summary>
        /// The last ten relations come in pairs, SCode n Description then S n ValueDescription for
        /// n from 1 to 5. The SCODE and S column fields go up to 7, so codes 6 and 7 have no
        /// matching description relation in this class.
        /// </summary>
        public Relation SCode1Description;
        public Relation S1ValueDescription;
        public Relation SCode2Description;
        public Relation S2ValueDescription;
        public Relation SCode3Description;
        public Relation S3ValueDescription;
        public Relation SCode4Description;
        public Relation S4ValueDescription;
        public Relation SCode5Description;
        public Relation S5ValueDescription;
        /// <summary>
        /// Column fields start here and run to FromOrdNr, 382 in all. Each field's class fixes its
        /// value kind, for example FieldDate for PARTIJDAT but FieldDateTime for MODIFY, so a new
        /// column must use the class matching its stored type.
        /// </summary>
        public FieldString BUF;
        public FieldString DEVISIE;
        public FieldString KWEKCOD;
        public FieldString CELCOD;
        public FieldInteger CHRONO;
        public FieldString VEILCOD;
        public FieldString EXLEVCOD;
        public FieldString LEVCOD;
        /// <summary>
        /// PARTIJDAT is a FieldDate, while most time values in this class, such as MODIFY, CREATIE
        /// and OPLOCATIE, are FieldDateTime; keep the two kinds apart when comparing or copying
        /// values.
        /// </summary>
        public FieldDate PARTIJDAT;
        public FieldString ARTKEY;
        public FieldString KWEKARTNR;
        /// <summary>
        /// TOPARTNR, FROMPARTNR, BOEKPARTNR, CPARTIJNR and BRONPARTNR are all FieldLong, like
        /// PARTIJNR and VPARTIJNR below, while CARTNR, ARTNR and EXARTNR are FieldString; numbers
        /// with similar names do not share one type.
        /// </summary>
        public FieldLong TOPARTNR;
        public FieldString EXARTNR;
        public FieldLong FROMPARTNR;
        public FieldLong BOEKPARTNR;
        public FieldString CARTNR;
        public FieldLong CPARTIJNR;
        public FieldLong BRONPARTNR;
        public FieldString ARTNR;
        public FieldLong PARTIJNR;
        public FieldString PARTIJTXT;
        public FieldBoolean FACTIND;
        public FieldShort ARTLEN;
        public FieldShort POTMAAT;
        public FieldString FUSTCOD;
        public FieldString INKOPERNR;
        public FieldString KWALCOD;
        /// <summary>
        /// INKPRIJS1 and INKPRIJS2 are both FieldDouble; later names such as ToekomstigeInkPrijs2
        /// and AANVINKPRIJS are separate columns, not views of these two.
        /// </summary>
        public FieldDouble INKPRIJS1;
        public FieldDouble INKPRIJS2;
        /// <summary>
        /// The twenty PRIJSGRP fields are not named uniformly: 1 to 9 use an underscore (PRIJSGRP_1
        /// to PRIJSGRP_9) and 10 to 20 do not (PRIJSGRP10 to PRIJSGRP20). A name built as
        /// "PRIJSGRP_" plus a number therefore matches only the first nine; for 12 it would give
        /// PRIJSGRP_12, which is not declared.
        /// </summary>
        public FieldDouble PRIJSGRP_1;
        public FieldDouble PRIJSGRP_2;
        public FieldDouble PRIJSGRP_3;
        public FieldDouble PRIJSGRP_4;
        public FieldDouble PRIJSGRP_5;
        public FieldDouble MAAKLOON;
        public FieldInteger INHKOLLI;
        public FieldInteger INHRESTANT;
        public FieldInteger FUSTAANTAL;
        public FieldInteger BOSAANTAL;
        public FieldShort KLOKNR;
        public FieldShort GEWICHT;
        public FieldBoolean PRIJSINV;
        public FieldString BRON;
        public FieldString KLOKTRANS;
        public FieldLong VPARTIJNR;
        public FieldBoolean BOEKET;
        public FieldBoolean PICKCHK;
        public FieldString VEILGRP;
        public FieldString INETAANB;
        public FieldBoolean BOXMARKER;
        public FieldBoolean CALCEMFUST;
        public FieldDouble VOLUME;
        public FieldInteger MAXSELL;
        public FieldString COLOR;
        public FieldDouble KOLPRIJS;
        /// <summary>
        /// OPMERKING is one of just three FieldMemo members, with EXFOTOURL and OPMERKING2; every
        /// other text column is a FieldString.
        /// </summary>
        public FieldMemo OPMERKING;
        public FieldInteger KENMERK;
        public FieldShort VE;
        public FieldDateTime OPLOCATIE;
        public FieldString LOCATIE;
        public FieldDouble OPRIJS2;
        /// <summary>
        /// ORGIKOL and ORGIKOL2 are separate integer columns, and the second is declared far below,
        /// not next to this one.
        /// </summary>
        public FieldInteger ORGIKOL;
        /// <summary>
        /// MINAFPRIJS is spelled with IJ while its partner MINAFPRYS2 below uses Y, and ORGMINAFPR
        /// is a third column. A search by spelling can miss one of them.
        /// </summary>
        public FieldDouble MINAFPRIJS;
        public FieldString ZETELNR;
        public FieldString HANDLING;
        public FieldString VRIJETEKST;
        public FieldBoolean ONDERWEG;
        public FieldLong BESTELPARTIJNR;
        public FieldString KEURCODE;
        public FieldInteger AANTALMAGAZIJN;
        public FieldInteger AANTALBINNEN;
        public FieldLong EXPARTIJNR;
        public FieldDateTime MODIFY;
        public FieldString SCANCODE;
        public FieldMemo EXFOTOURL;
        /// <summary>
        /// STPRIJS4 and STPRIJS5 are declared before STPRIJS1 to STPRIJS3, so declaration order
        /// does not follow the numbers; the same holds for S4 and S5 coming before S6, S7 and S1 to
        /// S3.
        /// </summary>
        public FieldDouble STPRIJS4;
        public FieldDouble STPRIJS5;
        /// <summary>
        /// The S columns are scattered: S4 and S5 here, S6 and S7 a few lines down, S1 to S3 after
        /// SCODE7. All seven are FieldShort, like SCODE1 to SCODE7.
        /// </summary>
        public FieldShort S4;
        public FieldShort S5;
        public FieldInteger AANTALMAGAZIJNBLOK;
        public FieldString MARKTVORM;
        public FieldShort S6;
        public FieldShort S7;
        public FieldString AANBIEDER;
        /// <summary>
        /// STAANTAL1 to STAANTAL5 are FieldInteger, while the matching STPRIJS fields are
        /// FieldDouble. Each number n has one count and one price, but they are not declared side
        /// by side.
        /// </summary>
        public FieldInteger STAANTAL1;
        public FieldInteger STAANTAL2;
        public FieldInteger STAANTAL3;
        public FieldInteger STAANTAL4;
        public FieldInteger STAANTAL5;
        public FieldDouble STPRIJS1;
        public FieldDouble STPRIJS2;
        public FieldDouble STPRIJS3;
        public FieldBoolean IBLOCK;
        /// <summary>
        /// EXPARTIJNR2 is a FieldString even though EXPARTIJNR above is a FieldLong, so values
        /// cannot be copied between them without conversion.
        /// </summary>
        public FieldString EXPARTIJNR2;
        public FieldDateTime ETDELDAT;
        public FieldDateTime ETORDDAT;
        public FieldInteger INHBOS;
        public FieldLong PARENTNR;
        public FieldInteger INHORIG;
        public FieldInteger ORGIKOL2;
        /// <summary>
        /// MINAFPRYS2 uses Y where MINAFPRIJS uses IJ; see the note on MINAFPRIJS.
        /// </summary>
        public FieldDouble MINAFPRYS2;
        public FieldInteger INHPLAAT;
        public FieldInteger INHKAR;
        /// <summary>
        /// SCODE1 to SCODE7 are seven consecutive FieldShort columns; only the first five have
        /// description relations above.
        /// </summary>
        public FieldShort SCODE1;
        public FieldShort SCODE2;
        public FieldShort SCODE3;
        public FieldShort SCODE4;
        public FieldShort SCODE5;
        public FieldShort SCODE6;
        public FieldShort SCODE7;
        public FieldShort S1;
        public FieldShort S2;
        public FieldShort S3;
        public FieldString BESTELOMS;
        public FieldInteger VERDTYPE;
        public FieldInteger COLORNR;
        public FieldDouble ORGIPRIJS2;
        /// <summary>
        /// ISGEPRIJSD and GEPRIJSD are two separate FieldBoolean columns, one prefix apart, and
        /// nothing here ties their values together.
        /// </summary>
        public FieldBoolean ISGEPRIJSD;
        public FieldBoolean GEPRIJSD;
        /// <summary>
        /// SAMCREATIE and CREATIE are both FieldDateTime and are independent columns.
        /// </summary>
        public FieldDateTime SAMCREATIE;
        public FieldDateTime CREATIE;
        public FieldInteger MAXINETDAG;
        public FieldDateTime MELDTIJD;
        public FieldDate LEVERBAAR;
        public FieldBoolean NULVERW;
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
        public FieldString VERKCOD;
        public FieldBoolean SPECSAMGEV;
        public FieldBoolean STCKRPRNT;
        public FieldString TEMPLTCODE;
        public FieldString DEFORDER;
        public FieldBoolean TELEZICHTB;
        public FieldInteger VEILAANT;
        public FieldInteger SCANAANTAL;
        public FieldInteger FOTOTYPE;
        public FieldDateTime FOTOLMOD;
        public FieldString FOTONAAM;
        public FieldDateTime BINNENTIJD;
        public FieldBoolean INCOMPLETE;
        public FieldDateTime STICKERTYD;
        public FieldString KWEKEREAN;
        public FieldInteger KLEURKENM;
        public FieldDate EXPARTDAT;
        public FieldString LANDCOD;
        public FieldString FOTOID;
        public FieldDateTime CHECKDAT;
        public FieldInteger FLOSERVCOD;
        public FieldDouble ALGSTOPS;
        public FieldDouble ARTGRPOPS;
        public FieldMemo OPMERKING2;
        public FieldDouble GEBKOLPRYS;
        public FieldString USERID;
        public FieldDouble GEBKOLOPSL;
        public FieldBoolean MAAKFOTO;
        public FieldDouble VOLUMELOS;
        public FieldBoolean CALCHFUST;
        public FieldDouble ORGMINAFPR;
        public FieldShort INHDOOS;
        public FieldDouble VOLKILO;
        public FieldInteger MINRESTANT;
        public FieldString EXTURL;
        public FieldInteger TRANSROUTE;
        public FieldString PAKNR;
        public FieldBoolean INKPRYSSET;
        public FieldLong AANVKOPID;
        public FieldDouble AANBPRIJS;
        public FieldInteger BEVESTIGD;
        public FieldDouble KALEPRIJS;
        public FieldBoolean FUSTPRSGRP;
        public FieldDate EXHPARTDAT;
        public FieldString EXHPARTTYD;
        public FieldDateTime FOTODAT;
        public FieldDateTime STARTDATE;
        public FieldDateTime ENDDATE;
        public FieldDateTime BINNENMARK;
        public FieldString SHIPMENTNO;
        public FieldLong BESTELART;
        public FieldInteger VEUNITCOD;
        public FieldInteger KOLUNITCOD;
        public FieldInteger AANVKOLLI;
        public FieldInteger AANVDOZEN;
        public FieldShort FEATURECOD;
        public FieldDouble KVKPRIJS;
        public FieldString OPNUSER;
        public FieldString OPNVERK;
        public FieldInteger INHBOXBEP;
        public FieldDateTime TEKOOPVAN;
        public FieldInteger BEELDNR;
        public FieldString BESTELCODE;
        public FieldString UPLOADFOTO;
        public FieldInteger INHBATCH;
        public FieldBoolean XREADONLY;
        public FieldDateTime KEURCHECK;
        public FieldDateTime ETFHSTART;
        public FieldDateTime ETFHEND;
        public FieldDouble PRIJSINVAL;
        public FieldDate VERDORDDAT;
        public FieldDouble AANVINKPRIJS;
        public FieldLong COMPBESTID;
        public FieldString EXLEVNAAM;
        public FieldString BOEKETDEBNR;
        public FieldLong BOEKETOPDR;
        public FieldDateTime DEADLINE;
        public FieldDate HOUDBAAR;
        public FieldInteger BOEKETSTAT;
        public FieldDateTime LOCMODDATE;
        public FieldString LOCMODUSER;
        public FieldDateTime BOEKPRINT;
        public FieldString ASSORTINR;
        public FieldString SCANCODE2;
        public FieldBoolean MBARCODE;
        public FieldInteger BDRAGER;
        public FieldInteger BPRIO;
        /// <summary>
        /// RESERVED and RESERVE further down are two FieldInteger columns one letter apart, and
        /// ReservedForUserId is a third, string-typed column.
        /// </summary>
        public FieldInteger RESERVED;
        public FieldBoolean ZONDERFOTO;
        public FieldBoolean BOEKVRIJ;
        public FieldInteger HBOEKAANT;
        public FieldDouble KWALNIVEAU;
        public FieldString EKTRFFON;
        /// <summary>
        /// TEXT_D to TEXT_L are nine consecutive FieldString columns; there are no TEXT_A to TEXT_C
        /// members in this class.
        /// </summary>
        public FieldString TEXT_D;
        public FieldString TEXT_E;
        public FieldString TEXT_F;
        public FieldString TEXT_G;
        public FieldString TEXT_H;
        public FieldString TEXT_I;
        public FieldString TEXT_J;
        public FieldString TEXT_K;
        public FieldString TEXT_L;
        public FieldBoolean GESPLITST;
        public FieldBoolean WSRESERVAT;
        public FieldShort PARTDATTYP;
        public FieldDouble ORGPARTPR;
        public FieldString BOEKVERKCD;
        public FieldLong VERSCHEPID;
        public FieldLong VSINKORDID;
        public FieldInteger MINKOOP;
        public FieldDouble HANDPRIJS;
        public FieldDouble STAPOPSLAG;
        public FieldDouble PRIJSINCL;
        public FieldInteger BOEKETTYPE;
        public FieldString DEFOMSCHR;
        public FieldString FROMEXVRD;
        /// <summary>
        /// WEB, TEL and CC each get a pair of the same shape, a FieldInteger MAXAANT and a
        /// FieldDouble FXPRS; keep the prefixes aligned when handling one pair like another.
        /// </summary>
        public FieldInteger WEBMAXAANT;
        public FieldDouble WEBFXPRS;
        public FieldInteger TELMAXAANT;
        public FieldDouble TELFXPRS;
        public FieldInteger CCMAXAANT;
        public FieldDouble CCFXPRS;
        public FieldDouble DAMPRIJS;
        public FieldLong BOEKWERKID;
        public FieldDateTime INLEESDAT;
        public FieldInteger OUDCORR;
        public FieldInteger RESERVE;
        public FieldString DOORSCHDEB;
        public FieldInteger BINNENSTAT;
        public FieldLong BESTID;
        public FieldString BVFOTONAAM;
        public FieldInteger AANVAANT;
        public FieldInteger T01;
        public FieldInteger LOGAANTAL;
        public FieldBoolean SPECAANT;
        public FieldDateTime PICKCHKTS;
        public FieldString EIGENCEL;
        public FieldString KWEKBARC;
        public FieldInteger CTRLBPRIO;
        public FieldString BESTOPM;
        public FieldDateTime PRINTDATE;
        public FieldBoolean VERKLIMIET;
        public FieldDateTime VEILDAT;
        public FieldInteger BOEKPRINTS;
        public FieldDouble EENMFOPSL;
        public FieldBoolean MOBILEFOTO;
        public FieldInteger WMSAANTAL;
        public FieldDateTime TMRPRSOMLG;
        public FieldInteger DEADLINENR;
        public FieldDouble PREINKOOP;
        public FieldInteger DOOSNR;
        public FieldString WMSLOC;
        public FieldInteger OORSPRONG;
        public FieldString MARKETEAN;
        public FieldString FORMCODE;
        public FieldBoolean AUTOFPROB;
        public FieldString FOUTOMSFK;
        public FieldBoolean VEVAST;
        public FieldBoolean PRIJSBEH;
        public FieldString BOEKVUSER;
        public FieldDouble PRBEHBASPR;
        public FieldBoolean INKOPERKLR;
        public FieldString FDGUIDSUP;
        public FieldString FDGUIDBAT;
        public FieldDouble RETAILPRYS;
        public FieldInteger DAGENKORT;
        public FieldBoolean PRINTPRSST;
        public FieldInteger FIXEDCOUNT;
        public FieldString SUPGUID;
        public FieldBoolean VPRSSTICK;
        public FieldInteger RUNCODE;
        public FieldString FDSEQUENCENR;
        /// <summary>
        /// From here on, mixed-case names such as KuubOpslagBerekend appear alongside upper-case
        /// ones such as VERDEELID and PLAATNR, so casing alone does not show where a column sits in
        /// the list.
        /// </summary>
        public FieldBoolean KuubOpslagBerekend;
        public FieldBoolean NieuwePrijsstickerPrinten;
        public FieldBoolean MagInBandDoos;
        public FieldInteger VerkoperGroep;
        public FieldLong VERDEELID;
        public FieldString LevFactuurNummer;
        public FieldLong FloridayTradeItemSequence;
        public FieldString KoopControleLevCod;
        public FieldDouble HoesWerkKosten;
        public FieldString FloridayTradeItemGuid;
        public FieldString PLAATNR;
        public FieldString FloridayRegionGln;
        public FieldString FloridayAfleverGln;
        public FieldInteger L12_AantalBossenInEenBundel;
        public FieldDateTime PartijPrijsbeheerAfgevinktOp;
        public FieldDouble ToekomstigeInkPrijs2;
        public FieldDouble ToekomstigeMinAfPrijs;
        public FieldBoolean VEHandmatigGewijzigd;
        public FieldString BoxCodeVoorBinnenMelden;
        public FieldString VeilingFactuurBarcode;
        public FieldString WSKoppelingsBeheerder;
        public FieldString VoorkeursLocatie;
        public FieldBoolean InhBosGezetMetBinnenMelden;
        public FieldLong ExternBestellingId;
        /// <summary>
        /// The three WSLinearDimension fields for length, width and height are all FieldDouble.
        /// </summary>
        public FieldDouble WSLinearDimensionLength;
        public FieldDouble WSLinearDimensionWidth;
        public FieldDouble WSLinearDimensionHeight;
        public FieldDateTime PartijPrijsGeactualiseerd;
        /// <summary>
        /// GeldigeOrderDatumVan/GeldigeOrderDatumTM and GeldigeLeverDatumVan/GeldigeLeverDatumTM
        /// form two pairs ending in Van and TM, and all four are FieldDateTime.
        /// </summary>
        public FieldDateTime GeldigeOrderDatumVan;
        public FieldDateTime GeldigeOrderDatumTM;
        public FieldDateTime GeldigeLeverDatumVan;
        public FieldDateTime GeldigeLeverDatumTM;
        public FieldDateTime ExportDatum;
        public FieldDateTime LockedVoorHandmatigVerwijderen;
        public FieldString ARTTXT2;
        public FieldString ARTTXT3;
        public FieldInteger VeilGroepExternCode;
        public FieldLong VeilGroepExternID;
        public FieldDouble EindPrijs;
        public FieldString DefaultBoeketDragerCode;
        public FieldLong FustConversieID;
        public FieldLong ReservationTextId;
        public FieldLong FloridayOrderParcelId;
        public FieldString FloridaySupplyLineType;
        public FieldString ReservedForUserId;
        public FieldString EanCode;
        /// <summary>
        /// AantalOnderweg is a FieldInteger and is separate from the FieldBoolean ONDERWEG declared
        /// earlier.
        /// </summary>
        public FieldInteger AantalOnderweg;
        public FieldDate LosDatum;
        public FieldDateTime ProductExpirationDate;
        public FieldLong ExternPartijId;
        public FieldBoolean FloridayIsCustomerSpecific;
        public FieldDateTime InitialEstimatedDelivery;
        public FieldDouble HandlingCosts;
        public FieldBoolean VEExcludeFromUpdate;
        public FieldBoolean AanvoerKopVastStatus;
        public FieldString AgreementReferenceCode;
        public FieldString AgreementReferenceDescription;
        public FieldDouble EersteOrgiPrijs2;
        public FieldBoolean AssortmentCreationOverride;
        public FieldString POCode;
        public FieldDouble KalePrijsInValuta;
        public FieldInteger ParcelLocationCode;
        public FieldInteger OrderListBouquetVersion;
        public FieldDouble PurchasePrice2FromFirstStock;
        public FieldString ExternalVisibilityCategory;
        public FieldInteger CompositieType;
        /// <summary>
        /// Scancode3 uses mixed case, unlike SCANCODE and SCANCODE2, which matters wherever member
        /// names are matched as text.
        /// </summary>
        public FieldString Scancode3;
        /// <summary>
        /// KortingsPercentage is declared as FieldLong, while the price-like columns around it are
        /// FieldDouble.
        /// </summary>
        public FieldLong KortingsPercentage;
        public FieldString FromDebNr;
        public FieldString FromOrdNr;

        /// <summary>
        /// The 49 IndexBTree members run from here to _VpartijnrREAL, and all their names start
        /// with an underscore. Which columns each index covers is not declared here, so a name such
        /// as _CELCOD_PARTIJTXT does not by itself prove its key layout.
        /// </summary>
        public IndexBTree _CELCOD_PARTIJTXT;
        public IndexBTree _DEV_LOC;
        public IndexBTree _PARTIJTXT2;
        public IndexBTree _CELCOD2;
        public IndexBTree _CELCOD_LENGTE;
        public IndexBTree _CELCOD;
        public IndexBTree _BESTEL;
        public IndexBTree _CELCOD_DATUM;
        public IndexBTree _ARTNR;
        public IndexBTree _VEILGRP_PARTIJTXT;
        public IndexBTree _INHRESTANT;
        public IndexBTree _KLOKORD;
        public IndexBTree _KLOKORD2;
        public IndexBTree _VPARTIJNR;
        public IndexBTree _VEILGRP_DATUM;
        public IndexBTree _KLOKORD_PARTIJTXT;
        /// <summary>
        /// _PARTIJ and _PARTIJNRREAL further down are separate index members, as are _VPARTIJNR and
        /// _VpartijnrREAL; pick the exact one when choosing an index.
        /// </summary>
        public IndexBTree _PARTIJ;
        public IndexBTree _PARTIJTXT;
        public IndexBTree _CELCOD2_LENGTE;
        public IndexBTree _INETAANB;
        public IndexBTree _LOCATIE;
        public IndexBTree _CELCOD2_DATUM;
        public IndexBTree _VEILGRP;
        public IndexBTree _VEILGRP_CHRONO;
        /// <summary>
        /// _SCANCODE and _SCANCODE2 are two B-tree indexes; there is no index member named after
        /// Scancode3.
        /// </summary>
        public IndexBTree _SCANCODE;
        public IndexBTree _PARTIJDAT;
        public IndexBTree _PARTIJDAT2;
        public IndexBTree _ALLPTYDAT;
        public IndexBTree _TEMPLTCODE;
        public IndexBTree _ALLESTXT;
        public IndexBTree _LEVCOD;
        public IndexBTree _LEVCOD2;
        public IndexBTree _AANVKOPID;
        public IndexBTree _ASSORTINR;
        public IndexBTree _BESTEL2;
        public IndexBTree _SCANCODE2;
        public IndexBTree _BOEKETOPDR;
        public IndexBTree _BOEKETDAT;
        public IndexBTree _CPARTIJNR;
        public IndexBTree _LEVCOD3;
        public IndexBTree _PARTIJNRREAL;
        public IndexBTree _VSINKORDID;
        public IndexBTree _VOORDEAD;
        public IndexBTree _CREATIE;
        public IndexBTree _DEVISIELEVCOD;
        public IndexBTree _DEVISIECART;
        public IndexBTree _WSKoppelBeheer;
        public IndexBTree _FDGUIDSUP;
        public IndexBTree _VpartijnrREAL;

        /// <summary>
        /// _FTSPARTIJTXT is the only IndexFTS member; the other 49 indexes are IndexBTree, so the
        /// two kinds are not interchangeable in code that expects a B-tree.
        /// </summary>
        public IndexFTS _FTSPARTIJTXT;
        /// <summary>
        /// This flag has no access modifier, so it is private to PARTIJ, and it starts as false. It
        /// is the only member here hidden from outside callers.
        /// </summary>
        bool PartijTxt2IndexWijzigen;

        #endregion Fields...

    }

}
