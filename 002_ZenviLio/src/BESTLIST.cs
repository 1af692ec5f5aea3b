/*
 * Declares the BESTLIST table schema for the Pelvirel data layer: typed, named columns, a
 * two-column primary key, two relations and five indexes, each held as a public field object on
 * one Table<BESTLIST> subclass. The constructor only sets the table name, and the columns,
 * relations and indexes are created in the InitFields, InitRelations and InitIndexes overrides,
 * none of which is called from this file. InitRelations and InitIndexes read field objects that
 * only InitFields assigns, so they need InitFields to have run first; otherwise they would pass
 * null fields to the framework. Record values are not stored here: the _BESTLISTPA condition reads
 * a value by indexing a field object with a record.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio
{
    /// <summary>
    /// Every column, relation and index below is a public instance field that stays null until the
    /// matching Init override assigns it. Code that touches them on a new instance before those
    /// calls sees null, and a field that is declared but never assigned in InitFields stays null
    /// for the life of the object.
    /// </summary>
    public class BESTLIST : Table<BESTLIST>
    {
        /// <summary>
        /// Equals the width 6 passed for TOBESTCOD, BESTCOD, ORGBESTSUB and BESTSUB in InitFields,
        /// and the count of spaces in the _BESTLISTPA index condition. Those places use literal
        /// sixes rather than this constant, so changing it resizes none of them; they would have to
        /// be edited separately to stay in step.
        /// </summary>
        public const int BestCodLength = 6;

        /// <summary>
        /// Assigned in InitRelations as a to-many link to BESTDAGEN matched on BESTCOD alone.
        /// BESTSUB is not part of the match, so rows that share a BESTCOD reach the same BESTDAGEN
        /// rows whatever their BESTSUB. For example, keys (A, 1) and (A, 2) both resolve to the
        /// BESTDAGEN rows whose BestCod is A.
        /// </summary>
        public Relation BestDagen;
        /// <summary>
        /// Assigned in InitRelations as a to-one link to VOORRAAD. Unlike BestDagen it matches on a
        /// non-key column, BoeketOpdrachtVoorraadCode, against VORRAAD's VOORCOD, so an empty or
        /// unmatched code leaves whatever the framework returns for a missing target.
        /// </summary>
        public Relation BoeketOpdrachtVoorraad;

        /// <summary>
        /// All five are strings; the four code columns get width 6 in InitFields and BESTTXT gets
        /// width 50. BESTCOD and BESTSUB together form the primary key returned by GetPrimaryKey
        /// and the columns of the _BESTCOD index, so a change to either affects key lookups as well
        /// as storage.
        /// </summary>
        public FieldString TOBESTCOD, BESTCOD, ORGBESTSUB, BESTSUB, BESTTXT;
        /// <summary>
        /// Four plain boolean columns with no relation, index or key role in this class; their
        /// values are not read anywhere in this file.
        /// </summary>
        public FieldBoolean USEPARTIJ, FIXEDPRICE, ILOCK, MAXPRIJS;
        /// <summary>
        /// Declared as a string, not a time or date type, and given width 70 in InitFields, one of
        /// the widest string columns after ORDBMAIL at 80.
        /// </summary>
        public FieldString ILOCKTIMER;
        /// <summary>
        /// D01 to D99 use two-digit names with a leading zero, while the later block at D100 to
        /// D299 uses three digits. Code that builds a name from a number n must therefore pad to
        /// two digits below 100 and use the plain number above: n = 7 gives D07, n = 150 gives
        /// D150, and D7 or D007 match no column. Each of these fields is a string of width 16.
        /// </summary>
        public FieldString D01, D02, D03, D04, D05, D06, D07, D08, D09, D10;
        public FieldString D11, D12, D13, D14, D15, D16, D17, D18, D19, D20;
        public FieldString D21, D22, D23, D24, D25, D26, D27, D28, D29, D30;
        public FieldString D31, D32, D33, D34, D35, D36, D37, D38, D39, D40;
        public FieldString D41, D42, D43, D44, D45, D46, D47, D48, D49, D50;
        public FieldString D51, D52, D53, D54, D55, D56, D57, D58, D59, D60;
        public FieldString D61, D62, D63, D64, D65, D66, D67, D68, D69, D70;
        public FieldString D71, D72, D73, D74, D75, D76, D77, D78, D79, D80;
        public FieldString D81, D82, D83, D84, D85, D86, D87, D88, D89, D90;
        public FieldString D91, D92, D93, D94, D95, D96, D97, D98, D99;
        /// <summary>
        /// EXDAGNR is created with Integer and DAGNR with Short, so the two similarly named columns
        /// have different numeric types.
        /// </summary>
        public FieldInteger EXDAGNR;
        public FieldShort DAGNR;
        /// <summary>
        /// BESTCOPY, ISCOPY, COPYVERD and TIJDKEY sit between the two D blocks in both the
        /// declarations and InitFields, so the D columns are not contiguous; anything that walks
        /// the fields in declaration order meets these four between D99 and D100.
        /// </summary>
        public FieldString BESTCOPY;
        public FieldBoolean ISCOPY, COPYVERD;
        public FieldInteger TIJDKEY;
        /// <summary>
        /// Second block of day-style columns, D100 to D299, two hundred strings of width 16. With
        /// D01 to D99 above, the class holds 299 such columns, numbered 1 to 299 with no D00 and no
        /// D300.
        /// </summary>
        public FieldString D100, D101, D102, D103, D104, D105, D106, D107, D108, D109;
        public FieldString D110, D111, D112, D113, D114, D115, D116, D117, D118, D119;
        public FieldString D120, D121, D122, D123, D124, D125, D126, D127, D128, D129;
        public FieldString D130, D131, D132, D133, D134, D135, D136, D137, D138, D139;
        public FieldString D140, D141, D142, D143, D144, D145, D146, D147, D148, D149;
        public FieldString D150, D151, D152, D153, D154, D155, D156, D157, D158, D159;
        public FieldString D160, D161, D162, D163, D164, D165, D166, D167, D168, D169;
        public FieldString D170, D171, D172, D173, D174, D175, D176, D177, D178, D179;
        public FieldString D180, D181, D182, D183, D184, D185, D186, D187, D188, D189;
        public FieldString D190, D191, D192, D193, D194, D195, D196, D197, D198, D199;
        public FieldString D200, D201, D202, D203, D204, D205, D206, D207, D208, D209;
        public FieldString D210, D211, D212, D213, D214, D215, D216, D217, D218, D219;
        public FieldString D220, D221, D222, D223, D224, D225, D226, D227, D228, D229;
        public FieldString D230, D231, D232, D233, D234, D235, D236, D237, D238, D239;
        public FieldString D240, D241, D242, D243, D244, D245, D246, D247, D248, D249;
        public FieldString D250, D251, D252, D253, D254, D255, D256, D257, D258, D259;
        public FieldString D260, D261, D262, D263, D264, D265, D266, D267, D268, D269;
        public FieldString D270, D271, D272, D273, D274, D275, D276, D277, D278, D279;
        public FieldString D280, D281, D282, D283, D284, D285, D286, D287, D288, D289;
        public FieldString D290, D291, D292, D293, D294, D295, D296, D297, D298, D299;
        /// <summary>
        /// VOLGORDE is an Integer column, while VolgordeWebshop further down is a separate Integer
        /// column; the two are not linked in this class.
        /// </summary>
        public FieldInteger VOLGORDE;
        public FieldString VERKVOORCOD;
        public FieldBoolean BEURSLIST;
        public FieldString MNSTRVOORR;
        public FieldBoolean BESTPERART, LOCBLOCK, NOOVERHEVL;
        /// <summary>
        /// CHKTOTGEDR is created with Short, not Boolean, although it sits among boolean flags.
        /// </summary>
        public FieldShort CHKTOTGEDR;
        public FieldBoolean PERIODETOT;
        /// <summary>
        /// Twenty double columns numbered 1 to 20. Numbers below 10 are written with an underscore
        /// and later ones without, so every name stays ten characters long: position 3 is
        /// PRIJSGRP_3 and position 12 is PRIJSGRP12. A name built as PRIJSGRP_12 or PRIJSGRP3
        /// matches no field.
        /// </summary>
        public FieldDouble PRIJSGRP_1, PRIJSGRP_2, PRIJSGRP_3, PRIJSGRP_4, PRIJSGRP_5;
        public FieldDouble PRIJSGRP_6, PRIJSGRP_7, PRIJSGRP_8, PRIJSGRP_9, PRIJSGRP10;
        public FieldDouble PRIJSGRP11, PRIJSGRP12, PRIJSGRP13, PRIJSGRP14, PRIJSGRP15;
        public FieldDouble PRIJSGRP16, PRIJSGRP17, PRIJSGRP18, PRIJSGRP19, PRIJSGRP20;
        /// <summary>
        /// Same numbering rule as PRIJSGRP, with names thirteen characters long: PRIJSGRPABS_9 for
        /// position 9 and PRIJSGRPABS10 for position 10. Each is created with Double and the extra
        /// argument 2, like the PRIJSGRP set.
        /// </summary>
        public FieldDouble PRIJSGRPABS_1, PRIJSGRPABS_2, PRIJSGRPABS_3, PRIJSGRPABS_4, PRIJSGRPABS_5;
        public FieldDouble PRIJSGRPABS_6, PRIJSGRPABS_7, PRIJSGRPABS_8, PRIJSGRPABS_9, PRIJSGRPABS10;
        public FieldDouble PRIJSGRPABS11, PRIJSGRPABS12, PRIJSGRPABS13, PRIJSGRPABS14, PRIJSGRPABS15;
        public FieldDouble PRIJSGRPABS16, PRIJSGRPABS17, PRIJSGRPABS18, PRIJSGRPABS19, PRIJSGRPABS20;
        /// <summary>
        /// Third set of twenty doubles, using the underscore-below-10 rule: PRGRPKAR_5 for 5 and
        /// PRGRPKAR15 for 15. PRIJSGRP, PRIJSGRPABS, PRGRPKAR, PRGRPVAL and PrijsgroepBerekenenMet
        /// all share the numbers 1 to 20, so a loop over one set can use the same counter for the
        /// others, as long as each set's own name pattern is applied.
        /// </summary>
        public FieldDouble PRGRPKAR_1, PRGRPKAR_2, PRGRPKAR_3, PRGRPKAR_4, PRGRPKAR_5;
        public FieldDouble PRGRPKAR_6, PRGRPKAR_7, PRGRPKAR_8, PRGRPKAR_9, PRGRPKAR10;
        public FieldDouble PRGRPKAR11, PRGRPKAR12, PRGRPKAR13, PRGRPKAR14, PRGRPKAR15;
        public FieldDouble PRGRPKAR16, PRGRPKAR17, PRGRPKAR18, PRGRPKAR19, PRGRPKAR20;
        /// <summary>
        /// Three boolean columns; WSVISIBLE is also the leading column of the _WSVISIBLE index.
        /// </summary>
        public FieldBoolean MONSTERSPS, OVERHEVDAT, WSVISIBLE;
        /// <summary>
        /// Suffixed text columns, each width 50 like BESTTXT. The letters run D through L here and
        /// continue with M, O, P, Q and R further down; there is no BESTTXT_N, and the base BESTTXT
        /// carries no suffix. Code that loops over letters has to skip N or it will look for a
        /// column that does not exist.
        /// </summary>
        public FieldString BESTTXT_D, BESTTXT_E, BESTTXT_F, BESTTXT_G, BESTTXT_H;
        public FieldString BESTTXT_I, BESTTXT_J, BESTTXT_K, BESTTXT_L;
        /// <summary>
        /// Width 6 string, like most single code columns in this class.
        /// </summary>
        public FieldString OVERVRD;
        public FieldBoolean WSBOSPRIJS;
        public FieldBoolean DOPRVOORSP;
        public FieldBoolean DAGPRIJZEN;
        public FieldString STYLESHEET;
        public FieldBoolean HIDEFOTO;
        public FieldInteger OVERONDERW;
        public FieldInteger INKOPER;
        public FieldBoolean NOTRANSPL;
        /// <summary>
        /// ORDNR is a string of width 10, not a numeric column, so leading zeros and non-digit text
        /// keep their form.
        /// </summary>
        public FieldString ORDNR;
        public FieldBoolean GEENVERD, WSORDDAT;
        public FieldString ORGBESTCOD;
        /// <summary>
        /// ORDMINDAG is an Integer, while the seven WebshopOrdMinDag columns further down are
        /// Shorts, so values moved between them change type.
        /// </summary>
        public FieldInteger ORDMINDAG;
        public FieldShort IMPRTKLANT;
        public FieldBoolean INVOERINVE, OVRHINKBV;
        /// <summary>
        /// LANDCOD is the only column of the _LANDCOD index.
        /// </summary>
        public FieldString LANDCOD;
        /// <summary>
        /// Memo columns, created without a width. The Dutch-style base text here is ALGTEXT_NL,
        /// whereas BESTTXT has no suffix for its base; the other suffixes match BESTTXT: D to L
        /// here and M, O, P, Q, R later, again with no _N.
        /// </summary>
        public FieldMemo ALGTEXT_NL, ALGTEXT_D, ALGTEXT_E, ALGTEXT_F, ALGTEXT_G;
        public FieldMemo ALGTEXT_H, ALGTEXT_I, ALGTEXT_J, ALGTEXT_K, ALGTEXT_L;
        /// <summary>
        /// The only column created with Date; EINDTIJD and ORDVANAF use Time, and
        /// PrijzenKlaarDateTime and EindDatumTijd use DateTime.
        /// </summary>
        public FieldDate COMPCOPYD;
        public FieldBoolean OVERHPART, CENTPERC;
        public FieldString IMPRLEVCOD;
        /// <summary>
        /// BESTSKIP, WEBCOLUMNS and BESTNOCRE are memo columns, so unlike the string columns they
        /// carry no width.
        /// </summary>
        public FieldMemo BESTSKIP;
        /// <summary>
        /// MEXPORT is the only column of the _MEXPORT index.
        /// </summary>
        public FieldBoolean MEXPORT, WSNOKOLLI;
        public FieldTime EINDTIJD;
        public FieldBoolean CTRLBACTIV;
        public FieldShort BESDAGKEY;
        public FieldBoolean MINDAGLEV;
        public FieldInteger SUBVETYPE;
        public FieldString BSTORDSYS;
        public FieldString PTYTOTVCOD;
        public FieldBoolean NOINKFORM;
        /// <summary>
        /// Memo column with no width, unlike the width-limited string columns around it.
        /// </summary>
        public FieldMemo WEBCOLUMNS;
        public FieldBoolean OVHVDLPGRP;
        /// <summary>
        /// Width 80, the widest string column in this table.
        /// </summary>
        public FieldString ORDBMAIL;
        public FieldBoolean OVERHLEGEN;
        /// <summary>
        /// Double column created with the extra argument 2, like the price-group doubles.
        /// </summary>
        public FieldDouble SUBMARGE;
        public FieldInteger SORTEERNR;
        public FieldBoolean VERDEELOPM, CTRLBVDLOP;
        public FieldString LEVLOGDEB;
        public FieldBoolean HFDSUBCOMP, PRIJSACT;
        /// <summary>
        /// Short column, while OVTIMERTYP, OVVANDAG and OVTOTDAG below are Integers.
        /// </summary>
        public FieldShort ORDDATDAG;
        public FieldString TOSUBCOD;
        public FieldBoolean OVERHDOORB;
        public FieldString WEBBESTLST;
        /// <summary>
        /// Width 20 string, distinct from the twenty numbered PRGRPVAL columns that follow.
        /// </summary>
        public FieldString PRIJSGRPVR;
        /// <summary>
        /// Twenty string columns of width 6, following the same underscore-below-10 naming as the
        /// price-group doubles: PRGRPVAL_1 to PRGRPVAL_9, then PRGRPVAL10 to PRGRPVAL20.
        /// </summary>
        public FieldString PRGRPVAL_1, PRGRPVAL_2, PRGRPVAL_3, PRGRPVAL_4, PRGRPVAL_5;
        public FieldString PRGRPVAL_6, PRGRPVAL_7, PRGRPVAL_8, PRGRPVAL_9, PRGRPVAL10;
        public FieldString PRGRPVAL11, PRGRPVAL12, PRGRPVAL13, PRGRPVAL14, PRGRPVAL15;
        public FieldString PRGRPVAL16, PRGRPVAL17, PRGRPVAL18, PRGRPVAL19, PRGRPVAL20;
        /// <summary>
        /// Width 8, one of the few string widths in this class that is neither 6 nor 16 nor 50.
        /// </summary>
        public FieldString ARTGRPRNG;
        public FieldBoolean WEBHIDENUL;
        public FieldMemo BESTNOCRE;
        public FieldBoolean OVHPRSGRP;
        /// <summary>
        /// Continuation of the suffixed BESTTXT columns: M, then O to R, with N absent. Each is
        /// width 50.
        /// </summary>
        public FieldString BESTTXT_M, BESTTXT_O, BESTTXT_P, BESTTXT_Q, BESTTXT_R;
        /// <summary>
        /// Memo counterparts of the BESTTXT letters on the line above, again without an _N.
        /// </summary>
        public FieldMemo ALGTEXT_M, ALGTEXT_O, ALGTEXT_P, ALGTEXT_Q, ALGTEXT_R;
        public FieldBoolean NIETDUPLI;
        /// <summary>
        /// Three Integer columns set on one line in InitFields; nothing here ties their values to
        /// one another.
        /// </summary>
        public FieldInteger OVTIMERTYP, OVVANDAG, OVTOTDAG;
        public FieldBoolean CTRLBPRBL, LEVORDNR;
        public FieldString DEBNRINST;
        /// <summary>
        /// Width 13 string column.
        /// </summary>
        public FieldString LASTEAN;
        public FieldBoolean AFWIMPBOS;
        /// <summary>
        /// Time column, like EINDTIJD.
        /// </summary>
        public FieldTime ORDVANAF;
        public FieldBoolean NONEWBSTPT;
        public FieldInteger OVHVSPLITS;
        public FieldBoolean FLORIGROW;
        public FieldString COPYTOBESTSUB;
        public FieldBoolean INVOERB;
        /// <summary>
        /// TOTBESTLST, BESTVERDSUB, VERZBSTDEB and OPSLDEB are each width 6 strings.
        /// </summary>
        public FieldString TOTBESTLST;
        public FieldString BESTVERDSUB;
        public FieldString VERZBSTDEB;
        public FieldBoolean MOETLEVOPM;
        public FieldShort SORTERING;
        public FieldBoolean NDEBSVINK;
        public FieldString OPSLDEB;
        public FieldInteger SPECDAGSCH;
        public FieldBoolean MARKOVER, LEVBESTEL;
        public FieldBoolean CTRLBUPPRS;
        public FieldString WBVRDGRPCD;
        public FieldBoolean NOCHANGEVL;
        /// <summary>
        /// BESTLISTPA is the column of the _BESTLISTPA index, which leaves out rows whose value is
        /// six spaces.
        /// </summary>
        public FieldString BSTEXPVEIL;
        public FieldString BESTLISTPA;
        public FieldBoolean AISVINKON;
        /// <summary>
        /// The fields from here on use longer mixed-case names; their column names still come from
        /// nameof, so the stored column name is exactly the identifier.
        /// </summary>
        public FieldInteger BestellingenExporterenGroeperenOp;
        public FieldString WebshopVoorraadCode;
        /// <summary>
        /// Twenty Short columns in the same numbered scheme: PrijsgroepBerekenenMet_1 to
        /// PrijsgroepBerekenenMet_9 with an underscore, then PrijsgroepBerekenenMet10 to
        /// PrijsgroepBerekenenMet20 without, keeping every name the same length.
        /// </summary>
        public FieldShort PrijsgroepBerekenenMet_1, PrijsgroepBerekenenMet_2, PrijsgroepBerekenenMet_3, PrijsgroepBerekenenMet_4, PrijsgroepBerekenenMet_5;
        public FieldShort PrijsgroepBerekenenMet_6, PrijsgroepBerekenenMet_7, PrijsgroepBerekenenMet_8, PrijsgroepBerekenenMet_9, PrijsgroepBerekenenMet10;
        public FieldShort PrijsgroepBerekenenMet11, PrijsgroepBerekenenMet12, PrijsgroepBerekenenMet13, PrijsgroepBerekenenMet14, PrijsgroepBerekenenMet15;
        public FieldShort PrijsgroepBerekenenMet16, PrijsgroepBerekenenMet17, PrijsgroepBerekenenMet18, PrijsgroepBerekenenMet19, PrijsgroepBerekenenMet20;
        public FieldBoolean AlleenBestellingenVandaagExporteren;
        public FieldBoolean AltijdGeselecteerdInCTRLBVoorraad;
        public FieldBoolean PromoLijst;
        /// <summary>
        /// Both DateTime columns of the table are declared on these two lines.
        /// </summary>
        public FieldDateTime PrijzenKlaarDateTime;
        public FieldDateTime EindDatumTijd;
        public FieldShort BestelltijsCategorieID;
        public FieldBoolean CTRLBBestelprijsWordtBasisprijs;
        public FieldBoolean CTRLBBasisprijsNietOvernemen;
        /// <summary>
        /// Width 3, as is MoveToInvoiceOrderNumberPrefix.
        /// </summary>
        public FieldString BestellijstPrefix;
        public FieldBoolean ZoekExterneBarcodeOpInOpmerking2BijAanmakenBestelling;
        public FieldString WebshopBestellijstGroepCode;
        public FieldInteger BestellijstAssortimentDebGrp;
        public FieldString BestellijstAssortimentSjabloon;
        /// <summary>
        /// The only Short column created with a second argument, 0; its counterpart
        /// BestDagenAantalWekenTerug is created without one.
        /// </summary>
        public FieldShort BestDagenAantalWekenVooruit;
        /// <summary>
        /// The only column in this table created with Long.
        /// </summary>
        public FieldLong PrijsgroepRelatieSetID;
        public FieldString ComponentDoelBestCod;
        public FieldString ComponentDoelSubCod;
        public FieldString ComponentDoelDebNr;
        public FieldBoolean AutomatischExterneBestellingCtrlBVerdelenTimer;
        public FieldBoolean CTRLBExternID;
        public FieldString MaxAantalControleBestSub;
        public FieldShort BestelCompCopyOrdNrVanBoeket;
        /// <summary>
        /// Width 12, unlike ComponentDoelBestCod and the other list-code columns, which use width
        /// 6.
        /// </summary>
        public FieldString BestellijstCodeComponenten;
        public FieldString DebiteurNummerComponenten;
        public FieldInteger ComponentKopieAantalDagenVan;
        public FieldInteger ComponentKopieAantalDagenTot;
        public FieldString BoeketWerkbPrintenTmrVoorraad;
        public FieldBoolean BoeketRegelsInAccorderenVertonen;
        public FieldBoolean HanterenVoorTimerDuplicatiesActualiseren;
        public FieldBoolean WebshopAantalOmrekenenNaarKolli;
        public FieldBoolean ToekomstigePrijsVerwerken;
        public FieldShort BestDagenAantalWekenTerug;
        public FieldInteger VolgordeWebshop;
        public FieldString DefaultArtikelNr;
        public FieldBoolean OverhevelenPrijsGroepenTotaalKostUitBestelling;
        public FieldInteger ACTOORSTA;
        /// <summary>
        /// Width 1, the narrowest string column in this table.
        /// </summary>
        public FieldString PartijMarkering;
        public FieldShort PrijsgroepOverhevelenInkPrijs2;
        public FieldBoolean Template;
        public FieldBoolean BestelDeleteCheckEANCode;
        public FieldBoolean KalenderdagAlles;
        public FieldBoolean Gearchiveerd;
        public FieldString BestellingenOverzichtLayout;
        public FieldBoolean VertalingenOvernemenBijOverhevelen;
        public FieldShort AlgemeneFormuleCode;
        public FieldBoolean BeperkTotActueel;
        public FieldBoolean BeperkTotOorspronkelijk;
        public FieldBoolean BeperkTotStandaard;
        public FieldBoolean BeperkTotMoet;
        public FieldBoolean IsGrowerForecastList;
        public FieldInteger TransportTime;
        /// <summary>
        /// Source column of the BoeketOpdrachtVoorraad relation; it must hold a value that matches
        /// VOORRAAD's VOORCOD for the to-one link to find a row.
        /// </summary>
        public FieldString BoeketOpdrachtVoorraadCode;
        public FieldInteger BoeketWerkBonPrintenAantalDagenVan;
        public FieldInteger BoeketWerkBonPrintenAantalDagenTot;
        public FieldBoolean ForceFlightDate;
        public FieldBoolean WhenTransferringCreateVParcel;
        public FieldBoolean ExpandedByDefault;
        /// <summary>
        /// Double column with the extra argument 2.
        /// </summary>
        public FieldDouble MaxOrderAmountModifier;
        public FieldBoolean ZichtbaarInWebPortal;
        public FieldString CustomHtmlClass;
        public FieldInteger BestelPrijsDagenVooruit;
        public FieldBoolean EmptyOrderDateKeyIsNotAvailable;
        public FieldString MoveToInvoiceDepartment;
        public FieldString MoveToInvoiceOrderNumberPrefix;
        public FieldBoolean UseDepartureDateForInvoiceDates;
        public FieldString TargetCustomerCodeForAggregation;
        public FieldBoolean FixedPriceIfFilled, ExcludeOrderListFromSupplyOverview;
        public FieldBoolean ExcludeOrdersFromOrderParcelPriceUpdate, WebshopNoFallbackFromPriceGroup;
        /// <summary>
        /// Seven Short columns with the suffixes Ma, Di, Wo, Do, Vr, Za and Zo, split over two
        /// declaration lines and created in that same order in InitFields.
        /// </summary>
        public FieldShort WebshopOrdMinDagMa, WebshopOrdMinDagDi, WebshopOrdMinDagWo, WebshopOrdMinDagDo, WebshopOrdMinDagVr;
        public FieldShort WebshopOrdMinDagZa, WebshopOrdMinDagZo;
        public FieldBoolean OpslagenFixed, BestelAlsKolli;
        public FieldBoolean WebshopKunnenKopenPerMinAfname;

        /// <summary>
        /// Five indexes, all assigned in InitIndexes and null before that call. _BESTCOD covers the
        /// key columns, _WSVISIBLE leads with a flag and then the key, _LANDCOD and _MEXPORT cover
        /// one column each, and _BESTLISTPA is the only one with a row filter.
        /// </summary>
        public IndexBTree _BESTCOD, _WSVISIBLE, _LANDCOD, _MEXPORT, _BESTLISTPA;

        /// <summary>
        /// Sets only the table name; fields, relations and indexes are left null here and filled by
        /// the Init overrides.
        /// </summary>
        public BESTLIST()
        {
            // nameof yields the literal BESTLIST, so renaming the class also renames the table
            // name handed to the framework.
            this.Name = nameof(BESTLIST);
        }

        /// <summary>
        /// Returns a fresh two-element array on each call, BESTCOD first and BESTSUB second. It
        /// reads the field objects, so before InitFields runs both elements are null.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            // The same two columns, in the same order, make up the _BESTCOD index.
            return new Field[] { BESTCOD, BESTSUB };
        }

        /// <summary>
        /// Builds both relations from field objects assigned in InitFields; if this ran first,
        /// WithSourceKeys would receive null. Each relation name comes from nameof on the matching
        /// field, so the name string equals the field identifier.
        /// </summary>
        public override void InitRelations()
        {
            // Only BESTCOD is given as a source key, so the match ignores BESTSUB; every sub-list
            // of one code shares its BESTDAGEN rows. The target side is chosen by a lambda that
            // selects BESTDAGEN's BestCod.
            BestDagen = RelationToMany<BESTDAGEN>(nameof(BestDagen))
                .WithSourceKeys(BESTCOD)
                .WithTargetKeys(p => p.BestCod);

            // The type is written with its namespace as ZenviLio.VOORRAAD; the target key is
            // chosen by a lambda selecting VOORCOD, matched against BoeketOpdrachtVoorraadCode.
            BoeketOpdrachtVoorraad = RelationToOne<ZenviLio.VOORRAAD>(nameof(BoeketOpdrachtVoorraad))
                .WithSourceKeys(BoeketOpdrachtVoorraadCode)
                .WithTargetKeys(v => v.VOORCOD);
        }

        /// <summary>
        /// Creates every column by calling base-class factories named String, Boolean, Integer,
        /// Short, Long, Double, Memo, Date, Time and DateTime. Inside this class these calls bind
        /// to the inherited methods, not to the System types of the same names, because member
        /// lookup finds the inherited methods first. Each column's name is taken from nameof on its
        /// field, so renaming a field renames the column.
        /// </summary>
        public override void InitFields()
        {
            // For String, the second argument is the width; the six here matches BestCodLength and
            // the six spaces tested by the _BESTLISTPA condition.
            TOBESTCOD = String(nameof(TOBESTCOD), 6);
            // BESTCOD is one of the two primary key columns and feeds both the _BESTCOD and
            // _WSVISIBLE indexes and the BestDagen relation, so its width affects all of these.
            BESTCOD = String(nameof(BESTCOD), 6);
            ORGBESTSUB = String(nameof(ORGBESTSUB), 6);
            // BESTSUB, the second key column, has the same width as BESTCOD.
            BESTSUB = String(nameof(BESTSUB), 6);
            BESTTXT = String(nameof(BESTTXT), 50);
            USEPARTIJ = Boolean(nameof(USEPARTIJ));
            FIXEDPRICE = Boolean(nameof(FIXEDPRICE));
            ILOCK = Boolean(nameof(ILOCK));
            MAXPRIJS = Boolean(nameof(MAXPRIJS));
            // Width 70 for a string column whose name suggests a timer; it is stored as text, not
            // as a Time column.
            ILOCKTIMER = String(nameof(ILOCKTIMER), 70);
            // D01 to D99 are created three to a line, all with width 16, in the same order as
            // declared.
            D01 = String(nameof(D01), 16); D02 = String(nameof(D02), 16); D03 = String(nameof(D03), 16);
            D04 = String(nameof(D04), 16); D05 = String(nameof(D05), 16); D06 = String(nameof(D06), 16);
            D07 = String(nameof(D07), 16); D08 = String(nameof(D08), 16); D09 = String(nameof(D09), 16);
            D10 = String(nameof(D10), 16); D11 = String(nameof(D11), 16); D12 = String(nameof(D12), 16);
            D13 = String(nameof(D13), 16); D14 = String(nameof(D14), 16); D15 = String(nameof(D15), 16);
            D16 = String(nameof(D16), 16); D17 = String(nameof(D17), 16); D18 = String(nameof(D18), 16);
            D19 = String(nameof(D19), 16); D20 = String(nameof(D20), 16); D21 = String(nameof(D21), 16);
            D22 = String(nameof(D22), 16); D23 = String(nameof(D23), 16); D24 = String(nameof(D24), 16);
            D25 = String(nameof(D25), 16); D26 = String(nameof(D26), 16); D27 = String(nameof(D27), 16);
            D28 = String(nameof(D28), 16); D29 = String(nameof(D29), 16); D30 = String(nameof(D30), 16);
            D31 = String(nameof(D31), 16); D32 = String(nameof(D32), 16); D33 = String(nameof(D33), 16);
            D34 = String(nameof(D34), 16); D35 = String(nameof(D35), 16); D36 = String(nameof(D36), 16);
            D37 = String(nameof(D37), 16); D38 = String(nameof(D38), 16); D39 = String(nameof(D39), 16);
            D40 = String(nameof(D40), 16); D41 = String(nameof(D41), 16); D42 = String(nameof(D42), 16);
            D43 = String(nameof(D43), 16); D44 = String(nameof(D44), 16); D45 = String(nameof(D45), 16);
            D46 = String(nameof(D46), 16); D47 = String(nameof(D47), 16); D48 = String(nameof(D48), 16);
            D49 = String(nameof(D49), 16); D50 = String(nameof(D50), 16); D51 = String(nameof(D51), 16);
            D52 = String(nameof(D52), 16); D53 = String(nameof(D53), 16); D54 = String(nameof(D54), 16);
            D55 = String(nameof(D55), 16); D56 = String(nameof(D56), 16); D57 = String(nameof(D57), 16);
            D58 = String(nameof(D58), 16); D59 = String(nameof(D59), 16); D60 = String(nameof(D60), 16);
            D61 = String(nameof(D61), 16); D62 = String(nameof(D62), 16); D63 = String(nameof(D63), 16);
            D64 = String(nameof(D64), 16); D65 = String(nameof(D65), 16); D66 = String(nameof(D66), 16);
            D67 = String(nameof(D67), 16); D68 = String(nameof(D68), 16); D69 = String(nameof(D69), 16);
            D70 = String(nameof(D70), 16); D71 = String(nameof(D71), 16); D72 = String(nameof(D72), 16);
            D73 = String(nameof(D73), 16); D74 = String(nameof(D74), 16); D75 = String(nameof(D75), 16);
            D76 = String(nameof(D76), 16); D77 = String(nameof(D77), 16); D78 = String(nameof(D78), 16);
            D79 = String(nameof(D79), 16); D80 = String(nameof(D80), 16); D81 = String(nameof(D81), 16);
            D82 = String(nameof(D82), 16); D83 = String(nameof(D83), 16); D84 = String(nameof(D84), 16);
            D85 = String(nameof(D85), 16); D86 = String(nameof(D86), 16); D87 = String(nameof(D87), 16);
            D88 = String(nameof(D88), 16); D89 = String(nameof(D89), 16); D90 = String(nameof(D90), 16);
            D91 = String(nameof(D91), 16); D92 = String(nameof(D92), 16); D93 = String(nameof(D93), 16);
            D94 = String(nameof(D94), 16); D95 = String(nameof(D95), 16); D96 = String(nameof(D96), 16);
            D97 = String(nameof(D97), 16); D98 = String(nameof(D98), 16); D99 = String(nameof(D99), 16);
            // These four are created between the two D blocks, mirroring the declarations.
            EXDAGNR = Integer(nameof(EXDAGNR));
            DAGNR = Short(nameof(DAGNR));
            BESTCOPY = String(nameof(BESTCOPY), 6);
            ISCOPY = Boolean(nameof(ISCOPY));
            COPYVERD = Boolean(nameof(COPYVERD));
            TIJDKEY = Integer(nameof(TIJDKEY));
            // D100 to D299 follow the same three-per-line pattern with width 16. A new numbered
            // column must be added both to the declarations and here; a declaration without an
            // assignment stays null.
            D100 = String(nameof(D100), 16); D101 = String(nameof(D101), 16); D102 = String(nameof(D102), 16);
            D103 = String(nameof(D103), 16); D104 = String(nameof(D104), 16); D105 = String(nameof(D105), 16);
            D106 = String(nameof(D106), 16); D107 = String(nameof(D107), 16); D108 = String(nameof(D108), 16);
            D109 = String(nameof(D109), 16); D110 = String(nameof(D110), 16); D111 = String(nameof(D111), 16);
            D112 = String(nameof(D112), 16); D113 = String(nameof(D113), 16); D114 = String(nameof(D114), 16);
            D115 = String(nameof(D115), 16); D116 = String(nameof(D116), 16); D117 = String(nameof(D117), 16);
            D118 = String(nameof(D118), 16); D119 = String(nameof(D119), 16); D120 = String(nameof(D120), 16);
            D121 = String(nameof(D121), 16); D122 = String(nameof(D122), 16); D123 = String(nameof(D123), 16);
            D124 = String(nameof(D124), 16); D125 = String(nameof(D125), 16); D126 = String(nameof(D126), 16);
            D127 = String(nameof(D127), 16); D128 = String(nameof(D128), 16); D129 = String(nameof(D129), 16);
            D130 = String(nameof(D130), 16); D131 = String(nameof(D131), 16); D132 = String(nameof(D132), 16);
            D133 = String(nameof(D133), 16); D134 = String(nameof(D134), 16); D135 = String(nameof(D135), 16);
            D136 = String(nameof(D136), 16); D137 = String(nameof(D137), 16); D138 = String(nameof(D138), 16);
            D139 = String(nameof(D139), 16); D140 = String(nameof(D140), 16); D141 = String(nameof(D141), 16);
            D142 = String(nameof(D142), 16); D143 = String(nameof(D143), 16); D144 = String(nameof(D144), 16);
            D145 = String(nameof(D145), 16); D146 = String(nameof(D146), 16); D147 = String(nameof(D147), 16);
            D148 = String(nameof(D148), 16); D149 = String(nameof(D149), 16); D150 = String(nameof(D150), 16);
            D151 = String(nameof(D151), 16); D152 = String(nameof(D152), 16); D153 = String(nameof(D153), 16);
            D154 = String(nameof(D154), 16); D155 = String(nameof(D155), 16); D156 = String(nameof(D156), 16);
            D157 = String(nameof(D157), 16); D158 = String(nameof(D158), 16); D159 = String(nameof(D159), 16);
            D160 = String(nameof(D160), 16); D161 = String(nameof(D161), 16); D162 = String(nameof(D162), 16);
            D163 = String(nameof(D163), 16); D164 = String(nameof(D164), 16); D165 = String(nameof(D165), 16);
            D166 = String(nameof(D166), 16); D167 = String(nameof(D167), 16); D168 = String(nameof(D168), 16);
            D169 = String(nameof(D169), 16); D170 = String(nameof(D170), 16); D171 = String(nameof(D171), 16);
            D172 = String(nameof(D172), 16); D173 = String(nameof(D173), 16); D174 = String(nameof(D174), 16);
            D175 = String(nameof(D175), 16); D176 = String(nameof(D176), 16); D177 = String(nameof(D177), 16);
            D178 = String(nameof(D178), 16); D179 = String(nameof(D179), 16); D180 = String(nameof(D180), 16);
            D181 = String(nameof(D181), 16); D182 = String(nameof(D182), 16); D183 = String(nameof(D183), 16);
            D184 = String(nameof(D184), 16); D185 = String(nameof(D185), 16); D186 = String(nameof(D186), 16);
            D187 = String(nameof(D187), 16); D188 = String(nameof(D188), 16); D189 = String(nameof(D189), 16);
            D190 = String(nameof(D190), 16); D191 = String(nameof(D191), 16); D192 = String(nameof(D192), 16);
            D193 = String(nameof(D193), 16); D194 = String(nameof(D194), 16); D195 = String(nameof(D195), 16);
            D196 = String(nameof(D196), 16); D197 = String(nameof(D197), 16); D198 = String(nameof(D198), 16);
            D199 = String(nameof(D199), 16); D200 = String(nameof(D200), 16); D201 = String(nameof(D201), 16);
            D202 = String(nameof(D202), 16); D203 = String(nameof(D203), 16); D204 = String(nameof(D204), 16);
            D205 = String(nameof(D205), 16); D206 = String(nameof(D206), 16); D207 = String(nameof(D207), 16);
            D208 = String(nameof(D208), 16); D209 = String(nameof(D209), 16); D210 = String(nameof(D210), 16);
            D211 = String(nameof(D211), 16); D212 = String(nameof(D212), 16); D213 = String(nameof(D213), 16);
            D214 = String(nameof(D214), 16); D215 = String(nameof(D215), 16); D216 = String(nameof(D216), 16);
            D217 = String(nameof(D217), 16); D218 = String(nameof(D218), 16); D219 = String(nameof(D219), 16);
            D220 = String(nameof(D220), 16); D221 = String(nameof(D221), 16); D222 = String(nameof(D222), 16);
            D223 = String(nameof(D223), 16); D224 = String(nameof(D224), 16); D225 = String(nameof(D225), 16);
            D226 = String(nameof(D226), 16); D227 = String(nameof(D227), 16); D228 = String(nameof(D228), 16);
            D229 = String(nameof(D229), 16); D230 = String(nameof(D230), 16); D231 = String(nameof(D231), 16);
            D232 = String(nameof(D232), 16); D233 = String(nameof(D233), 16); D234 = String(nameof(D234), 16);
            D235 = String(nameof(D235), 16); D236 = String(nameof(D236), 16); D237 = String(nameof(D237), 16);
            D238 = String(nameof(D238), 16); D239 = String(nameof(D239), 16); D240 = String(nameof(D240), 16);
            D241 = String(nameof(D241), 16); D242 = String(nameof(D242), 16); D243 = String(nameof(D243), 16);
            D244 = String(nameof(D244), 16); D245 = String(nameof(D245), 16); D246 = String(nameof(D246), 16);
            D247 = String(nameof(D247), 16); D248 = String(nameof(D248), 16); D249 = String(nameof(D249), 16);
            D250 = String(nameof(D250), 16); D251 = String(nameof(D251), 16); D252 = String(nameof(D252), 16);
            D253 = String(nameof(D253), 16); D254 = String(nameof(D254), 16); D255 = String(nameof(D255), 16);
            D256 = String(nameof(D256), 16); D257 = String(nameof(D257), 16); D258 = String(nameof(D258), 16);
            D259 = String(nameof(D259), 16); D260 = String(nameof(D260), 16); D261 = String(nameof(D261), 16);
            D262 = String(nameof(D262), 16); D263 = String(nameof(D263), 16); D264 = String(nameof(D264), 16);
            D265 = String(nameof(D265), 16); D266 = String(nameof(D266), 16); D267 = String(nameof(D267), 16);
            D268 = String(nameof(D268), 16); D269 = String(nameof(D269), 16); D270 = String(nameof(D270), 16);
            D271 = String(nameof(D271), 16); D272 = String(nameof(D272), 16); D273 = String(nameof(D273), 16);
            D274 = String(nameof(D274), 16); D275 = String(nameof(D275), 16); D276 = String(nameof(D276), 16);
            D277 = String(nameof(D277), 16); D278 = String(nameof(D278), 16); D279 = String(nameof(D279), 16);
            D280 = String(nameof(D280), 16); D281 = String(nameof(D281), 16); D282 = String(nameof(D282), 16);
            D283 = String(nameof(D283), 16); D284 = String(nameof(D284), 16); D285 = String(nameof(D285), 16);
            D286 = String(nameof(D286), 16); D287 = String(nameof(D287), 16); D288 = String(nameof(D288), 16);
            D289 = String(nameof(D289), 16); D290 = String(nameof(D290), 16); D291 = String(nameof(D291), 16);
            D292 = String(nameof(D292), 16); D293 = String(nameof(D293), 16); D294 = String(nameof(D294), 16);
            D295 = String(nameof(D295), 16); D296 = String(nameof(D296), 16); D297 = String(nameof(D297), 16);
            D298 = String(nameof(D298), 16); D299 = String(nameof(D299), 16);
            VOLGORDE = Integer(nameof(VOLGORDE));
            VERKVOORCOD = String(nameof(VERKVOORCOD), 6);
            BEURSLIST = Boolean(nameof(BEURSLIST));
            MNSTRVOORR = String(nameof(MNSTRVOORR), 6);
            BESTPERART = Boolean(nameof(BESTPERART));
            LOCBLOCK = Boolean(nameof(LOCBLOCK));
            NOOVERHEVL = Boolean(nameof(NOOVERHEVL));
            CHKTOTGEDR = Short(nameof(CHKTOTGEDR));
            PERIODETOT = Boolean(nameof(PERIODETOT));
            // Every PRIJSGRP column is created with Double and the extra argument 2; the
            // PRIJSGRPABS and PRGRPKAR blocks below use the same argument.
            PRIJSGRP_1 = Double(nameof(PRIJSGRP_1), 2); PRIJSGRP_2 = Double(nameof(PRIJSGRP_2), 2);
            PRIJSGRP_3 = Double(nameof(PRIJSGRP_3), 2); PRIJSGRP_4 = Double(nameof(PRIJSGRP_4), 2);
            PRIJSGRP_5 = Double(nameof(PRIJSGRP_5), 2); PRIJSGRP_6 = Double(nameof(PRIJSGRP_6), 2);
            PRIJSGRP_7 = Double(nameof(PRIJSGRP_7), 2); PRIJSGRP_8 = Double(nameof(PRIJSGRP_8), 2);
            PRIJSGRP_9 = Double(nameof(PRIJSGRP_9), 2); PRIJSGRP10 = Double(nameof(PRIJSGRP10), 2);
            PRIJSGRP11 = Double(nameof(PRIJSGRP11), 2); PRIJSGRP12 = Double(nameof(PRIJSGRP12), 2);
            PRIJSGRP13 = Double(nameof(PRIJSGRP13), 2); PRIJSGRP14 = Double(nameof(PRIJSGRP14), 2);
            PRIJSGRP15 = Double(nameof(PRIJSGRP15), 2); PRIJSGRP16 = Double(nameof(PRIJSGRP16), 2);
            PRIJSGRP17 = Double(nameof(PRIJSGRP17), 2); PRIJSGRP18 = Double(nameof(PRIJSGRP18), 2);
            PRIJSGRP19 = Double(nameof(PRIJSGRP19), 2); PRIJSGRP20 = Double(nameof(PRIJSGRP20), 2);
            // Same pattern for the twenty PRIJSGRPABS columns, two per line in numeric order.
            PRIJSGRPABS_1 = Double(nameof(PRIJSGRPABS_1), 2); PRIJSGRPABS_2 = Double(nameof(PRIJSGRPABS_2), 2);
            PRIJSGRPABS_3 = Double(nameof(PRIJSGRPABS_3), 2); PRIJSGRPABS_4 = Double(nameof(PRIJSGRPABS_4), 2);
            PRIJSGRPABS_5 = Double(nameof(PRIJSGRPABS_5), 2); PRIJSGRPABS_6 = Double(nameof(PRIJSGRPABS_6), 2);
            PRIJSGRPABS_7 = Double(nameof(PRIJSGRPABS_7), 2); PRIJSGRPABS_8 = Double(nameof(PRIJSGRPABS_8), 2);
            PRIJSGRPABS_9 = Double(nameof(PRIJSGRPABS_9), 2); PRIJSGRPABS10 = Double(nameof(PRIJSGRPABS10), 2);
            PRIJSGRPABS11 = Double(nameof(PRIJSGRPABS11), 2); PRIJSGRPABS12 = Double(nameof(PRIJSGRPABS12), 2);
            PRIJSGRPABS13 = Double(nameof(PRIJSGRPABS13), 2); PRIJSGRPABS14 = Double(nameof(PRIJSGRPABS14), 2);
            PRIJSGRPABS15 = Double(nameof(PRIJSGRPABS15), 2); PRIJSGRPABS16 = Double(nameof(PRIJSGRPABS16), 2);
            PRIJSGRPABS17 = Double(nameof(PRIJSGRPABS17), 2); PRIJSGRPABS18 = Double(nameof(PRIJSGRPABS18), 2);
            PRIJSGRPABS19 = Double(nameof(PRIJSGRPABS19), 2); PRIJSGRPABS20 = Double(nameof(PRIJSGRPABS20), 2);
            // Same pattern for the twenty PRGRPKAR columns.
            PRGRPKAR_1 = Double(nameof(PRGRPKAR_1), 2); PRGRPKAR_2 = Double(nameof(PRGRPKAR_2), 2);
            PRGRPKAR_3 = Double(nameof(PRGRPKAR_3), 2); PRGRPKAR_4 = Double(nameof(PRGRPKAR_4), 2);
            PRGRPKAR_5 = Double(nameof(PRGRPKAR_5), 2); PRGRPKAR_6 = Double(nameof(PRGRPKAR_6), 2);
            PRGRPKAR_7 = Double(nameof(PRGRPKAR_7), 2); PRGRPKAR_8 = Double(nameof(PRGRPKAR_8), 2);
            PRGRPKAR_9 = Double(nameof(PRGRPKAR_9), 2); PRGRPKAR10 = Double(nameof(PRGRPKAR10), 2);
            PRGRPKAR11 = Double(nameof(PRGRPKAR11), 2); PRGRPKAR12 = Double(nameof(PRGRPKAR12), 2);
            PRGRPKAR13 = Double(nameof(PRGRPKAR13), 2); PRGRPKAR14 = Double(nameof(PRGRPKAR14), 2);
            PRGRPKAR15 = Double(nameof(PRGRPKAR15), 2); PRGRPKAR16 = Double(nameof(PRGRPKAR16), 2);
            PRGRPKAR17 = Double(nameof(PRGRPKAR17), 2); PRGRPKAR18 = Double(nameof(PRGRPKAR18), 2);
            PRGRPKAR19 = Double(nameof(PRGRPKAR19), 2); PRGRPKAR20 = Double(nameof(PRGRPKAR20), 2);
            MONSTERSPS = Boolean(nameof(MONSTERSPS));
            OVERHEVDAT = Boolean(nameof(OVERHEVDAT));
            WSVISIBLE = Boolean(nameof(WSVISIBLE));
            // The suffixed BESTTXT columns use width 50, like BESTTXT itself.
            BESTTXT_D = String(nameof(BESTTXT_D), 50); BESTTXT_E = String(nameof(BESTTXT_E), 50);
            BESTTXT_F = String(nameof(BESTTXT_F), 50); BESTTXT_G = String(nameof(BESTTXT_G), 50);
            BESTTXT_H = String(nameof(BESTTXT_H), 50); BESTTXT_I = String(nameof(BESTTXT_I), 50);
            BESTTXT_J = String(nameof(BESTTXT_J), 50); BESTTXT_K = String(nameof(BESTTXT_K), 50);
            BESTTXT_L = String(nameof(BESTTXT_L), 50);
            OVERVRD = String(nameof(OVERVRD), 6);
            WSBOSPRIJS = Boolean(nameof(WSBOSPRIJS));
            DOPRVOORSP = Boolean(nameof(DOPRVOORSP));
            DAGPRIJZEN = Boolean(nameof(DAGPRIJZEN));
            STYLESHEET = String(nameof(STYLESHEET), 10);
            HIDEFOTO = Boolean(nameof(HIDEFOTO));
            OVERONDERW = Integer(nameof(OVERONDERW));
            INKOPER = Integer(nameof(INKOPER));
            NOTRANSPL = Boolean(nameof(NOTRANSPL));
            ORDNR = String(nameof(ORDNR), 10);
            GEENVERD = Boolean(nameof(GEENVERD));
            WSORDDAT = Boolean(nameof(WSORDDAT));
            ORGBESTCOD = String(nameof(ORGBESTCOD), 6);
            ORDMINDAG = Integer(nameof(ORDMINDAG));
            IMPRTKLANT = Short(nameof(IMPRTKLANT));
            INVOERINVE = Boolean(nameof(INVOERINVE));
            OVRHINKBV = Boolean(nameof(OVRHINKBV));
            LANDCOD = String(nameof(LANDCOD), 6);
            // ALGTEXT columns are created with Memo and no width argument.
            ALGTEXT_NL = Memo(nameof(ALGTEXT_NL));
            ALGTEXT_D = Memo(nameof(ALGTEXT_D)); ALGTEXT_E = Memo(nameof(ALGTEXT_E));
            ALGTEXT_F = Memo(nameof(ALGTEXT_F)); ALGTEXT_G = Memo(nameof(ALGTEXT_G));
            ALGTEXT_H = Memo(nameof(ALGTEXT_H)); ALGTEXT_I = Memo(nameof(ALGTEXT_I));
            ALGTEXT_J = Memo(nameof(ALGTEXT_J)); ALGTEXT_K = Memo(nameof(ALGTEXT_K));
            ALGTEXT_L = Memo(nameof(ALGTEXT_L));
            // The only column in this table created with Date.
            COMPCOPYD = Date(nameof(COMPCOPYD));
            OVERHPART = Boolean(nameof(OVERHPART)); CENTPERC = Boolean(nameof(CENTPERC));
            IMPRLEVCOD = String(nameof(IMPRLEVCOD), 6);
            BESTSKIP = Memo(nameof(BESTSKIP));
            MEXPORT = Boolean(nameof(MEXPORT)); WSNOKOLLI = Boolean(nameof(WSNOKOLLI));
            // EINDTIJD and, later, ORDVANAF are the table's two Time columns.
            EINDTIJD = Time(nameof(EINDTIJD));
            CTRLBACTIV = Boolean(nameof(CTRLBACTIV));
            BESDAGKEY = Short(nameof(BESDAGKEY));
            MINDAGLEV = Boolean(nameof(MINDAGLEV));
            SUBVETYPE = Integer(nameof(SUBVETYPE));
            BSTORDSYS = String(nameof(BSTORDSYS), 6);
            PTYTOTVCOD = String(nameof(PTYTOTVCOD), 6);
            NOINKFORM = Boolean(nameof(NOINKFORM));
            WEBCOLUMNS = Memo(nameof(WEBCOLUMNS));
            OVHVDLPGRP = Boolean(nameof(OVHVDLPGRP));
            ORDBMAIL = String(nameof(ORDBMAIL), 80);
            OVERHLEGEN = Boolean(nameof(OVERHLEGEN));
            SUBMARGE = Double(nameof(SUBMARGE), 2);
            SORTEERNR = Integer(nameof(SORTEERNR));
            VERDEELOPM = Boolean(nameof(VERDEELOPM)); CTRLBVDLOP = Boolean(nameof(CTRLBVDLOP));
            LEVLOGDEB = String(nameof(LEVLOGDEB), 6);
            HFDSUBCOMP = Boolean(nameof(HFDSUBCOMP)); PRIJSACT = Boolean(nameof(PRIJSACT));
            ORDDATDAG = Short(nameof(ORDDATDAG));
            TOSUBCOD = String(nameof(TOSUBCOD), 6);
            OVERHDOORB = Boolean(nameof(OVERHDOORB));
            WEBBESTLST = String(nameof(WEBBESTLST), 6);
            PRIJSGRPVR = String(nameof(PRIJSGRPVR), 20);
            // Twenty PRGRPVAL columns, each a width 6 string.
            PRGRPVAL_1 = String(nameof(PRGRPVAL_1), 6); PRGRPVAL_2 = String(nameof(PRGRPVAL_2), 6);
            PRGRPVAL_3 = String(nameof(PRGRPVAL_3), 6); PRGRPVAL_4 = String(nameof(PRGRPVAL_4), 6);
            PRGRPVAL_5 = String(nameof(PRGRPVAL_5), 6); PRGRPVAL_6 = String(nameof(PRGRPVAL_6), 6);
            PRGRPVAL_7 = String(nameof(PRGRPVAL_7), 6); PRGRPVAL_8 = String(nameof(PRGRPVAL_8), 6);
            PRGRPVAL_9 = String(nameof(PRGRPVAL_9), 6); PRGRPVAL10 = String(nameof(PRGRPVAL10), 6);
            PRGRPVAL11 = String(nameof(PRGRPVAL11), 6); PRGRPVAL12 = String(nameof(PRGRPVAL12), 6);
            PRGRPVAL13 = String(nameof(PRGRPVAL13), 6); PRGRPVAL14 = String(nameof(PRGRPVAL14), 6);
            PRGRPVAL15 = String(nameof(PRGRPVAL15), 6); PRGRPVAL16 = String(nameof(PRGRPVAL16), 6);
            PRGRPVAL17 = String(nameof(PRGRPVAL17), 6); PRGRPVAL18 = String(nameof(PRGRPVAL18), 6);
            PRGRPVAL19 = String(nameof(PRGRPVAL19), 6); PRGRPVAL20 = String(nameof(PRGRPVAL20), 6);
            ARTGRPRNG = String(nameof(ARTGRPRNG), 8);
            WEBHIDENUL = Boolean(nameof(WEBHIDENUL));
            BESTNOCRE = Memo(nameof(BESTNOCRE));
            OVHPRSGRP = Boolean(nameof(OVHPRSGRP));
            // Later BESTTXT letters M and O to R, width 50; there is no N.
            BESTTXT_M = String(nameof(BESTTXT_M), 50); BESTTXT_O = String(nameof(BESTTXT_O), 50);
            BESTTXT_P = String(nameof(BESTTXT_P), 50); BESTTXT_Q = String(nameof(BESTTXT_Q), 50);
            BESTTXT_R = String(nameof(BESTTXT_R), 50);
            // Memo counterparts for M and O to R.
            ALGTEXT_M = Memo(nameof(ALGTEXT_M)); ALGTEXT_O = Memo(nameof(ALGTEXT_O));
            ALGTEXT_P = Memo(nameof(ALGTEXT_P)); ALGTEXT_Q = Memo(nameof(ALGTEXT_Q));
            ALGTEXT_R = Memo(nameof(ALGTEXT_R));
            NIETDUPLI = Boolean(nameof(NIETDUPLI));
            OVTIMERTYP = Integer(nameof(OVTIMERTYP)); OVVANDAG = Integer(nameof(OVVANDAG));
            OVTOTDAG = Integer(nameof(OVTOTDAG));
            CTRLBPRBL = Boolean(nameof(CTRLBPRBL));
            LEVORDNR = Boolean(nameof(LEVORDNR));
            DEBNRINST = String(nameof(DEBNRINST), 6);
            LASTEAN = String(nameof(LASTEAN), 13);
            AFWIMPBOS = Boolean(nameof(AFWIMPBOS));
            ORDVANAF = Time(nameof(ORDVANAF));
            NONEWBSTPT = Boolean(nameof(NONEWBSTPT));
            OVHVSPLITS = Integer(nameof(OVHVSPLITS));
            FLORIGROW = Boolean(nameof(FLORIGROW));
            COPYTOBESTSUB = String(nameof(COPYTOBESTSUB), 6);
            INVOERB = Boolean(nameof(INVOERB));
            TOTBESTLST = String(nameof(TOTBESTLST), 6);
            BESTVERDSUB = String(nameof(BESTVERDSUB), 6);
            VERZBSTDEB = String(nameof(VERZBSTDEB), 6);
            MOETLEVOPM = Boolean(nameof(MOETLEVOPM));
            SORTERING = Short(nameof(SORTERING));
            NDEBSVINK = Boolean(nameof(NDEBSVINK));
            OPSLDEB = String(nameof(OPSLDEB), 6);
            SPECDAGSCH = Integer(nameof(SPECDAGSCH));
            MARKOVER = Boolean(nameof(MARKOVER)); LEVBESTEL = Boolean(nameof(LEVBESTEL));
            CTRLBUPPRS = Boolean(nameof(CTRLBUPPRS));
            WBVRDGRPCD = String(nameof(WBVRDGRPCD), 6);
            NOCHANGEVL = Boolean(nameof(NOCHANGEVL));
            BSTEXPVEIL = String(nameof(BSTEXPVEIL), 6);
            BESTLISTPA = String(nameof(BESTLISTPA), 6);
            AISVINKON = Boolean(nameof(AISVINKON));
            BestellingenExporterenGroeperenOp = Integer(nameof(BestellingenExporterenGroeperenOp));
            WebshopVoorraadCode = String(nameof(WebshopVoorraadCode), 6);
            // Twenty Short columns, two per line in numeric order, following the same
            // underscore-below-10 naming.
            PrijsgroepBerekenenMet_1 = Short(nameof(PrijsgroepBerekenenMet_1)); PrijsgroepBerekenenMet_2 = Short(nameof(PrijsgroepBerekenenMet_2));
            PrijsgroepBerekenenMet_3 = Short(nameof(PrijsgroepBerekenenMet_3)); PrijsgroepBerekenenMet_4 = Short(nameof(PrijsgroepBerekenenMet_4));
            PrijsgroepBerekenenMet_5 = Short(nameof(PrijsgroepBerekenenMet_5)); PrijsgroepBerekenenMet_6 = Short(nameof(PrijsgroepBerekenenMet_6));
            PrijsgroepBerekenenMet_7 = Short(nameof(PrijsgroepBerekenenMet_7)); PrijsgroepBerekenenMet_8 = Short(nameof(PrijsgroepBerekenenMet_8));
            PrijsgroepBerekenenMet_9 = Short(nameof(PrijsgroepBerekenenMet_9)); PrijsgroepBerekenenMet10 = Short(nameof(PrijsgroepBerekenenMet10));
            PrijsgroepBerekenenMet11 = Short(nameof(PrijsgroepBerekenenMet11)); PrijsgroepBerekenenMet12 = Short(nameof(PrijsgroepBerekenenMet12));
            PrijsgroepBerekenenMet13 = Short(nameof(PrijsgroepBerekenenMet13)); PrijsgroepBerekenenMet14 = Short(nameof(PrijsgroepBerekenenMet14));
            PrijsgroepBerekenenMet15 = Short(nameof(PrijsgroepBerekenenMet15)); PrijsgroepBerekenenMet16 = Short(nameof(PrijsgroepBerekenenMet16));
            PrijsgroepBerekenenMet17 = Short(nameof(PrijsgroepBerekenenMet17)); PrijsgroepBerekenenMet18 = Short(nameof(PrijsgroepBerekenenMet18));
            PrijsgroepBerekenenMet19 = Short(nameof(PrijsgroepBerekenenMet19)); PrijsgroepBerekenenMet20 = Short(nameof(PrijsgroepBerekenenMet20));
            AlleenBestellingenVandaagExporteren = Boolean(nameof(AlleenBestellingenVandaagExporteren));
            AltijdGeselecteerdInCTRLBVoorraad = Boolean(nameof(AltijdGeselecteerdInCTRLBVoorraad));
            PromoLijst = Boolean(nameof(PromoLijst));
            // The two DateTime columns of the table are created here.
            PrijzenKlaarDateTime = DateTime(nameof(PrijzenKlaarDateTime));
            EindDatumTijd = DateTime(nameof(EindDatumTijd));
            BestelltijsCategorieID = Short(nameof(BestelltijsCategorieID));
            CTRLBBestelprijsWordtBasisprijs = Boolean(nameof(CTRLBBestelprijsWordtBasisprijs));
            CTRLBBasisprijsNietOvernemen = Boolean(nameof(CTRLBBasisprijsNietOvernemen));
            BestellijstPrefix = String(nameof(BestellijstPrefix), 3);
            ZoekExterneBarcodeOpInOpmerking2BijAanmakenBestelling = Boolean(nameof(ZoekExterneBarcodeOpInOpmerking2BijAanmakenBestelling));
            WebshopBestellijstGroepCode = String(nameof(WebshopBestellijstGroepCode), 6);
            BestellijstAssortimentDebGrp = Integer(nameof(BestellijstAssortimentDebGrp));
            BestellijstAssortimentSjabloon = String(nameof(BestellijstAssortimentSjabloon), 16);
            // The only Short call with a second argument, 0.
            BestDagenAantalWekenVooruit = Short(nameof(BestDagenAantalWekenVooruit), 0);
            // The only Long column.
            PrijsgroepRelatieSetID = Long(nameof(PrijsgroepRelatieSetID));
            ComponentDoelBestCod = String(nameof(ComponentDoelBestCod), 6);
            ComponentDoelSubCod = String(nameof(ComponentDoelSubCod), 6);
            ComponentDoelDebNr = String(nameof(ComponentDoelDebNr), 6);
            AutomatischExterneBestellingCtrlBVerdelenTimer = Boolean(nameof(AutomatischExterneBestellingCtrlBVerdelenTimer));
            CTRLBExternID = Boolean(nameof(CTRLBExternID));
            MaxAantalControleBestSub = String(nameof(MaxAantalControleBestSub), 6);
            BestelCompCopyOrdNrVanBoeket = Short(nameof(BestelCompCopyOrdNrVanBoeket));
            // Width 12, double the six used for BESTCOD and for the other list-code columns
            // nearby.
            BestellijstCodeComponenten = String(nameof(BestellijstCodeComponenten), 12);
            DebiteurNummerComponenten = String(nameof(DebiteurNummerComponenten), 6);
            ComponentKopieAantalDagenVan = Integer(nameof(ComponentKopieAantalDagenVan));
            ComponentKopieAantalDagenTot = Integer(nameof(ComponentKopieAantalDagenTot));
            BoeketWerkbPrintenTmrVoorraad = String(nameof(BoeketWerkbPrintenTmrVoorraad), 6);
            BoeketRegelsInAccorderenVertonen = Boolean(nameof(BoeketRegelsInAccorderenVertonen));
            HanterenVoorTimerDuplicatiesActualiseren = Boolean(nameof(HanterenVoorTimerDuplicatiesActualiseren));
            WebshopAantalOmrekenenNaarKolli = Boolean(nameof(WebshopAantalOmrekenenNaarKolli));
            ToekomstigePrijsVerwerken = Boolean(nameof(ToekomstigePrijsVerwerken));
            BestDagenAantalWekenTerug = Short(nameof(BestDagenAantalWekenTerug));
            VolgordeWebshop = Integer(nameof(VolgordeWebshop));
            DefaultArtikelNr = String(nameof(DefaultArtikelNr), 10);
            OverhevelenPrijsGroepenTotaalKostUitBestelling = Boolean(nameof(OverhevelenPrijsGroepenTotaalKostUitBestelling));
            ACTOORSTA = Integer(nameof(ACTOORSTA));
            // Width 1, the narrowest string width in this class.
            PartijMarkering = String(nameof(PartijMarkering), 1);
            PrijsgroepOverhevelenInkPrijs2 = Short(nameof(PrijsgroepOverhevelenInkPrijs2));
            Template = Boolean(nameof(Template));
            BestelDeleteCheckEANCode = Boolean(nameof(BestelDeleteCheckEANCode));
            KalenderdagAlles = Boolean(nameof(KalenderdagAlles));
            Gearchiveerd = Boolean(nameof(Gearchiveerd));
            BestellingenOverzichtLayout = String(nameof(BestellingenOverzichtLayout), 16);
            VertalingenOvernemenBijOverhevelen = Boolean(nameof(VertalingenOvernemenBijOverhevelen));
            AlgemeneFormuleCode = Short(nameof(AlgemeneFormuleCode));
            BeperkTotActueel = Boolean(nameof(BeperkTotActueel));
            BeperkTotOorspronkelijk = Boolean(nameof(BeperkTotOorspronkelijk));
            BeperkTotStandaard = Boolean(nameof(BeperkTotStandaard));
            BeperkTotMoet = Boolean(nameof(BeperkTotMoet));
            IsGrowerForecastList = Boolean(nameof(IsGrowerForecastList));
            TransportTime = Integer(nameof(TransportTime));
            BoeketOpdrachtVoorraadCode = String(nameof(BoeketOpdrachtVoorraadCode), 6);
            BoeketWerkBonPrintenAantalDagenVan = Integer(nameof(BoeketWerkBonPrintenAantalDagenVan));
            BoeketWerkBonPrintenAantalDagenTot = Integer(nameof(BoeketWerkBonPrintenAantalDagenTot));
            ForceFlightDate = Boolean(nameof(ForceFlightDate));
            WhenTransferringCreateVParcel = Boolean(nameof(WhenTransferringCreateVParcel));
            ExpandedByDefault = Boolean(nameof(ExpandedByDefault));
            // Double with the same extra argument 2 as the price-group doubles.
            MaxOrderAmountModifier = Double(nameof(MaxOrderAmountModifier), 2);
            ZichtbaarInWebPortal = Boolean(nameof(ZichtbaarInWebPortal));
            CustomHtmlClass = String(nameof(CustomHtmlClass), 30);
            BestelPrijsDagenVooruit = Integer(nameof(BestelPrijsDagenVooruit));
            EmptyOrderDateKeyIsNotAvailable = Boolean(nameof(EmptyOrderDateKeyIsNotAvailable));
            MoveToInvoiceDepartment = String(nameof(MoveToInvoiceDepartment), 6);
            MoveToInvoiceOrderNumberPrefix = String(nameof(MoveToInvoiceOrderNumberPrefix), 3);
            UseDepartureDateForInvoiceDates = Boolean(nameof(UseDepartureDateForInvoiceDates));
            TargetCustomerCodeForAggregation = String(nameof(TargetCustomerCodeForAggregation), 6);
            FixedPriceIfFilled = Boolean(nameof(FixedPriceIfFilled));
            ExcludeOrderListFromSupplyOverview = Boolean(nameof(ExcludeOrderListFromSupplyOverview));
            ExcludeOrdersFromOrderParcelPriceUpdate = Boolean(nameof(ExcludeOrdersFromOrderParcelPriceUpdate));
            WebshopNoFallbackFromPriceGroup = Boolean(nameof(WebshopNoFallbackFromPriceGroup));
            // Seven Short columns created in the same order as declared: Ma, Di, Wo, Do, Vr, Za,
            // Zo.
            WebshopOrdMinDagMa = Short(nameof(WebshopOrdMinDagMa));
            WebshopOrdMinDagDi = Short(nameof(WebshopOrdMinDagDi));
            WebshopOrdMinDagWo = Short(nameof(WebshopOrdMinDagWo));
            WebshopOrdMinDagDo = Short(nameof(WebshopOrdMinDagDo));
            WebshopOrdMinDagVr = Short(nameof(WebshopOrdMinDagVr));
            WebshopOrdMinDagZa = Short(nameof(WebshopOrdMinDagZa));
            WebshopOrdMinDagZo = Short(nameof(WebshopOrdMinDagZo));
            OpslagenFixed = Boolean(nameof(OpslagenFixed));
            BestelAlsKolli = Boolean(nameof(BestelAlsKolli));
            // Last column created; anything added after it must also get a declaration above, or
            // it stays null.
            WebshopKunnenKopenPerMinAfname = Boolean(nameof(WebshopKunnenKopenPerMinAfname));
        }

        /// <summary>
        /// Builds the five indexes from field objects assigned in InitFields; each index name comes
        /// from nameof on its leading field. The chained ._ calls give the indexed columns from
        /// left to right.
        /// </summary>
        public override void InitIndexes()
        {
            // Covers BESTCOD then BESTSUB, the same columns and order as GetPrimaryKey, so walking
            // it gives rows in key order.
            _BESTCOD = Index(nameof(BESTCOD))._(BESTCOD)._(BESTSUB);
            // Leads with WSVISIBLE and then the key columns, so rows with the same WSVISIBLE value
            // sit together and appear in BESTCOD, BESTSUB order within that group.
            _WSVISIBLE = Index(nameof(WSVISIBLE))._(WSVISIBLE)._(BESTCOD)._(BESTSUB);
            // Covers LANDCOD alone; rows sharing a LANDCOD have no further column to order them
            // here.
            _LANDCOD = Index(nameof(LANDCOD))._(LANDCOD);
            // Covers the MEXPORT flag alone.
            _MEXPORT = Index(nameof(MEXPORT))._(MEXPORT);
            // The Condition lambda reads BESTLISTPA for each record and keeps only rows whose
            // value is not exactly six spaces, the width given to this column in InitFields. A
            // value that is blank but shorter than six characters does not equal the six-space
            // string, so it still passes the test and is indexed.
            _BESTLISTPA = Index(nameof(BESTLISTPA)).Condition(r => BESTLISTPA[r] != "      ")._(BESTLISTPA);
        }
    }
}
