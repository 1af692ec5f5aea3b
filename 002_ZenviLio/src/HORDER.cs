/*
 * Maps the HORDER order-line table onto typed column objects for the Pelvirel data layer, together
 * with its relations to other tables and its B-tree indexes. Each column, relation and index is a
 * public field that starts as null! and gets its real object only when the overridden InitFields,
 * InitRelations and InitIndexes are called. The relation and index definitions pass the column
 * objects themselves, so InitFields must run before the other two. If it does not, they receive
 * nulls instead of columns. The constructor only sets the table name and an export filter
 * template.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System;

namespace ZenviLio
{
  /// <summary>Orderregels van de debiteurenadministratie.</summary>
  public class HORDER : Table<HORDER>
  {
		/// <summary>
		/// Column handles stay null until InitFields assigns them, so any access before that call
		/// throws a null reference. The declared type of each field (FieldString, FieldShort,
		/// FieldDouble and so on) must fit the helper used for it in InitFields, or that assignment
		/// will not compile.
		/// </summary>
		public FieldString SUBDEBNR = null!;
		public FieldString FROMDEBNR = null!;
		public FieldString FROMORDNR = null!;
		public FieldString ORIGDEBNR = null!;
		/// <summary>
		/// DEBNR is created with size 6. It is a source key of the HOrderKop relation and appears
		/// in both the _FACTNR and _DEBNR indexes, so a change to its type or width touches all
		/// three.
		/// </summary>
		public FieldString DEBNR = null!;
		/// <summary>
		/// ORDNR is created with size 10. It has its own _ORDNR index and is also the second key
		/// term of the _DEBNR index.
		/// </summary>
		public FieldString ORDNR = null!;
		public FieldString AFDELING = null!;
		/// <summary>
		/// FACTNR is created with size 10. Together with DEBNR it forms the HOrderKop join and
		/// leads the _FACTNR index. It is also the third key term of _DEBNR.
		/// </summary>
		public FieldString FACTNR = null!;
		public FieldShort FACTREGEL = null!;
		public FieldLong BESTPARTNR = null!;
		/// <summary>
		/// ARTNR is the source key of the Assort relation and is indexed on its own by _ARTNR.
		/// </summary>
		public FieldString ARTNR = null!;
		public FieldString ARTTXT = null!;
		public FieldString ARTGRPCOD = null!;
		public FieldString PD_HFDGRP = null!;
		public FieldInteger TOTBESTELD = null!;
		public FieldString KOLLITXT = null!;
		public FieldInteger TOTKOLLI = null!;
		/// <summary>Inhoud aantal planten per kolli</summary>
		public FieldInteger INHKOLLI = null!;
		public FieldInteger BOSAANTAL = null!;
		public FieldShort ARTLEN = null!;
		public FieldShort POTMAAT = null!;
		public FieldDouble PART1PRIJS = null!;
		public FieldDouble PART2PRIJS = null!;
		public FieldDouble PART3PRIJS = null!;
		public FieldDouble VERKBEDRAG = null!;
		public FieldDouble MAAKLOON = null!;
		public FieldShort BTWCOD = null!;
		public FieldString FUSTCOD = null!;
		public FieldInteger FUSTAANTAL = null!;
		public FieldDouble KOSTKORT = null!;
		public FieldShort SPLITSCOD = null!;
		public FieldBoolean CITESIND = null!;
		public FieldShort PD_BLAD = null!;
		public FieldString LANDCOD = null!;
		public FieldString SPECCOMIND = null!;
		public FieldDouble EMFUSTSOM = null!;
		public FieldInteger LEVTOTAAL = null!;
		public FieldString VERKCOD = null!;
		public FieldBoolean INKLISTIND = null!;
		public FieldString DEVISIE = null!;
		public FieldString CELCOD = null!;
		public FieldString KWALCOD = null!;
		/// <summary>
		/// REGDAT is a Date column indexed by _REGDAT. The export filter template set in the
		/// constructor is written against the column name regdat.
		/// </summary>
		public FieldDate REGDAT = null!;
		public FieldDouble KG1000 = null!;
		public FieldString USERID = null!;
		public FieldInteger INVTIJD = null!;
		public FieldBoolean BOEKET = null!;
		/// <summary>
		/// VPARTIJNR is the source key of the HPartij relation and is indexed by _VPARTIJNR.
		/// InitFields creates it with extra arguments that most Long columns here do not pass.
		/// </summary>
		public FieldLong VPARTIJNR = null!;
		/// <summary>
		/// BARCODE feeds three things: the one-to-many DoosInhs relation, the _BARCODE index, and
		/// the computed _BARKORT key, which uses only its last five digits.
		/// </summary>
		public FieldLong BARCODE = null!;
		public FieldString LIJNCOD = null!;
		public FieldDouble FUSTVERW = null!;
		public FieldString KWEKCOD = null!;
		public FieldLong PAKLIJSTNR = null!;
		public FieldShort GEWICHT = null!;
		public FieldLong BESTELART = null!;
		public FieldString HANDLING = null!;
		public FieldString LANDSTAT = null!;
		public FieldBoolean CALCEMFUST = null!;
		public FieldInteger LIJNSCAN = null!;
		public FieldString AANBIED = null!;
		public FieldInteger PTYPE = null!;
		public FieldString VEILCOD = null!;
		public FieldInteger KOPERNR = null!;
		public FieldBoolean ISINGEPAKT = null!;
		/// <summary>
		/// S1 to S7 pair with SCODE1 to SCODE7. Each S_CODEn relation joins on SCODEn and Sn
		/// together. The declarations are out of numeric order (S4 and S5 come before S1), so the
		/// pairing holds only through the names used in InitRelations.
		/// </summary>
		public FieldShort S4 = null!;
		public FieldShort S5 = null!;
		public FieldString SCAN_USER = null!;
		public FieldDate SCAN_DATE = null!;
		public FieldString SCAN_TIME = null!;
		public FieldInteger EINDCHECK = null!;
		public FieldInteger CREDAANT = null!;
		public FieldDouble PARTIJPRIJS1 = null!;
		public FieldShort S1 = null!;
		public FieldDouble PARTIJPRIJS2 = null!;
		public FieldDouble PART1PRIJS2 = null!;
		public FieldShort S2 = null!;
		public FieldShort S3 = null!;
		public FieldShort S6 = null!;
		public FieldShort S7 = null!;
		/// <summary>
		/// SCODE1 to SCODE7 are the first half of the composite S_CODE keys. Each one matches
		/// S_CODE.KENMERK, while its partner Sn matches SORTCOD.
		/// </summary>
		public FieldShort SCODE1 = null!;
		public FieldShort SCODE2 = null!;
		public FieldShort SCODE3 = null!;
		public FieldShort SCODE4 = null!;
		public FieldShort SCODE5 = null!;
		public FieldShort SCODE6 = null!;
		public FieldShort SCODE7 = null!;
		public FieldInteger VE = null!;
		public FieldInteger INHKAR = null!;
		public FieldInteger INHPLAAT = null!;
		public FieldInteger INHBOS = null!;
		public FieldString SCANCODE = null!;
		public FieldString LEVCOD = null!;
		public FieldDate FCTDAT = null!;
		public FieldBoolean LASTMUT = null!;
		public FieldBoolean UITVERZ = null!;
		public FieldDouble GEMINKPRS = null!;
		public FieldBoolean CREDBLOCK = null!;
		public FieldMemo OPMERKING = null!;
		public FieldDouble CREDPRIJS = null!;
		public FieldBoolean ISCREDPRYS = null!;
		/// <summary>
		/// OGHORDERNR has a conditional index, _OGHORDERNR, that only covers rows where the value
		/// is non-zero. A search through that index for 0 therefore finds nothing.
		/// </summary>
		public FieldInteger OGHORDERNR = null!;
		public FieldInteger K01 = null!;
		public FieldInteger K02 = null!;
		public FieldInteger K03 = null!;
		public FieldInteger K04 = null!;
		public FieldInteger K05 = null!;
		public FieldInteger K06 = null!;
		public FieldInteger K07 = null!;
		public FieldLong ParentHOrderBarcode = null!;
		public FieldLong OrigineelBestelPartijNr = null!;
		public FieldInteger P01 = null!;
		public FieldInteger P02 = null!;
		public FieldInteger P03 = null!;
		public FieldString INFOCOD = null!;
		public FieldInteger VERDTYPE = null!;
		public FieldDouble KLANTPRIJS = null!;
		public FieldInteger EKTAANTVER = null!;
		/// <summary>
		/// There are twenty price-group columns, all created as Double with second argument 2. The
		/// names switch from PRIJSGRP_9 to PRIJSGRP10 at two digits, and InitFields uses the same
		/// spelling as the column name string, so a new entry must follow that pattern.
		/// </summary>
		public FieldDouble PRIJSGRP_1 = null!;
		public FieldDouble PRIJSGRP_2 = null!;
		public FieldDouble PRIJSGRP_3 = null!;
		public FieldDouble PRIJSGRP_4 = null!;
		public FieldDouble PRIJSGRP_5 = null!;
		public FieldDouble PRIJSGRP_6 = null!;
		public FieldDouble PRIJSGRP_7 = null!;
		public FieldDouble PRIJSGRP_8 = null!;
		public FieldDouble PRIJSGRP_9 = null!;
		public FieldDouble PRIJSGRP10 = null!;
		public FieldDouble PRIJSGRP11 = null!;
		public FieldDouble PRIJSGRP12 = null!;
		public FieldDouble PRIJSGRP13 = null!;
		public FieldDouble PRIJSGRP14 = null!;
		public FieldDouble PRIJSGRP15 = null!;
		public FieldDouble PRIJSGRP16 = null!;
		public FieldDouble PRIJSGRP17 = null!;
		public FieldDouble PRIJSGRP18 = null!;
		public FieldDouble PRIJSGRP19 = null!;
		public FieldDouble PRIJSGRP20 = null!;
		public FieldLong CPARTIJNR = null!;
		/// <summary>
		/// PARTIJNR is the source key of the Partij relation and is indexed by _PARTIJNR. CPARTIJNR
		/// is a separate Long and takes part in no relation or index here.
		/// </summary>
		public FieldLong PARTIJNR = null!;
		public FieldDouble INKFUST = null!;
		public FieldDouble VERKFUST = null!;
		public FieldMemo BESTOPM = null!;
		public FieldMemo BESTOPM2 = null!;
		public FieldString PICKER = null!;
		public FieldMemo OPMERKING2 = null!;
		public FieldDouble TOTINK2 = null!;
		public FieldString BRIEFNR = null!;
		/// <summary>Dient voor interne commentaar met betrekking tot creditering</summary>
		public FieldMemo CORREDEN = null!;
		/// <summary>
		/// VERDEELID takes part in no relation here, but it is indexed on its own by _VERDEELID.
		/// </summary>
		public FieldLong VERDEELID = null!;
		public FieldDouble RESKOST = null!;
		public FieldBoolean CALCHFUST = null!;
		public FieldInteger FLOSERVCOD = null!;
		public FieldDouble GEMVEILPR = null!;
		public FieldShort INHDOOS = null!;
		public FieldDouble VOLKILO = null!;
		public FieldDouble VERWKOSTEN = null!;
		public FieldDouble ORGPARTPR = null!;
		public FieldString KWEKEREAN = null!;
		public FieldDouble INVOERB = null!;
		/// <summary>
		/// The Obsolete attribute only makes the compiler warn at uses outside this declaration.
		/// InitFields still creates the MARKERING column, so reads and writes through it keep
		/// working.
		/// </summary>
		[Obsolete("See Domein.Partij.Kenmerk")]
		public FieldShort MARKERING = null!;
		public FieldDouble RETPRIJS = null!;
		public FieldString RETPRSUSR = null!;
		public FieldBoolean ALTBESTEL = null!;
		/// <summary>
		/// BESTID is the source key of the BestVerd relation and is indexed by _BESTID.
		/// </summary>
		public FieldLong BESTID = null!;
		public FieldDateTime EDILEVDAT = null!;
		/// <summary>
		/// PKEY is declared as the untyped Field base rather than a typed subclass. It is built in
		/// InitFields through the generic Field helper with DbFieldType.UInt32, not through a typed
		/// helper like the other columns. The _PKEY index covers it.
		/// </summary>
		public Field PKEY = null!;
		public FieldDouble GEBKOLOPS = null!;
		public FieldDouble PRODKOST = null!;
		public FieldDouble COMPKOST = null!;
		public FieldDouble VERKKOST = null!;
		public FieldDouble FUSTVERK = null!;
		public FieldDouble FUSTINK = null!;
		public FieldString BESTELCODE = null!;
		public FieldString LPRMODUSR = null!;
		public FieldDate ORDDAT = null!;
		public FieldBoolean ISLEVBEST = null!;
		public FieldString BESTPCODE = null!;
		public FieldString BESTEXCODE = null!;
		public FieldBoolean INKCREDIT = null!;
		public FieldDouble VOLUME = null!;
		public FieldDouble VOLUMELOS = null!;
		public FieldDouble HANDPRIJS = null!;
		/// <summary>Te koppelen aan het bestand COLOR, kolom: Id.</summary>
		public FieldInteger BESTCOLOR = null!;
		public FieldDouble INCLPRIJS = null!;
		/// <summary>
		/// HUBCODE leads the conditional _HUBCODE index, with VERTREKDAG as the second term. Rows
		/// whose HUBCODE is 0 are left out of that index.
		/// </summary>
		public FieldInteger HUBCODE = null!;
		public FieldDateTime VERTREKDAG = null!;
		public FieldInteger BESTELTYPE = null!;
		public FieldDouble VOLKUUB = null!;
		public FieldString ORDERSPD = null!;
		/// <summary>EFACT specification number</summary>
		public FieldString OEFACTBARC = null!;
		public FieldString EFACTBARC = null!;
		public FieldDouble CONFPRIJS = null!;
		/// <summary>Verkoopprijs in landseenheid</summary>
		public FieldDouble VERKPSEUR = null!;
		/// <summary>Eenheidskoers</summary>
		public FieldDouble VERKKOERS = null!;
		public FieldShort PARTTYPE = null!;
		public FieldLong BOEKWERKID = null!;
		public FieldDouble CREDVERREK = null!;
		public FieldString EINDKLANT = null!;
		/// <summary>
		/// CREATIE is a DateTime column indexed by _CREATIE. REGDAT, by contrast, is a Date column.
		/// </summary>
		public FieldDateTime CREATIE = null!;
		public FieldBoolean SCAN_HAND = null!;
		public FieldDateTime VERDDAT = null!;
		public FieldShort EVENTCODE = null!;
		public FieldString SUBORDNR = null!;
		public FieldBoolean VKONTINK = null!;
		public FieldInteger KLANTORDNR = null!;
		public FieldDateTime PICKTIJD = null!;
		public FieldDouble INCLREGKK = null!;
		public FieldString REFORDNR = null!;
		/// <summary>Bloemenveiling importpijs</summary>
		public FieldDouble BIMPPRIJS = null!;
		public FieldDouble DAMPRIJS = null!;
		public FieldString FROMFACTNR = null!;
		public FieldDouble EMFUSTALL = null!;
		public FieldDouble MMFUSTALL = null!;
		public FieldDouble BTWBEDRAG = null!;
		public FieldShort VERKVCODE = null!;
		public FieldDate PARTIJDAT = null!;
		public FieldDouble DAMPVERD = null!;
		public FieldDouble DAMPPRINT = null!;
		public FieldInteger FSTCRDAANT = null!;
		public FieldInteger BOSEENH = null!;
		public FieldDouble KOSTPRIJS = null!;
		public FieldInteger PTYVWDTRNS = null!;
		public FieldDateTime PTYVWDDTM7 = null!;
		public FieldString PTYVWDTRST = null!;
		public FieldDouble WEBTRANS = null!;
		public FieldBoolean NOPRIJSSTK = null!;
		public FieldDouble KALEPRIJS = null!;
		public FieldDouble PreInkoop = null!;
		public FieldString IDIMPORT = null!;
		public FieldString KWEKNRIMP = null!;
		public FieldString WINKNRIMP = null!;
		public FieldDouble PRSPRE1EWZ = null!;
		public FieldString PRSWZUSER = null!;
		public FieldDouble INCRGKKEUR = null!;
		public FieldString FROMEXVRD = null!;
		public FieldLong FROMPARTNR = null!;
		public FieldString BESTEANCOD = null!;
		public FieldDateTime STKPRTDT = null!;
		public FieldString ARTBARCODE = null!;
		public FieldString LOGCODE = null!;
		public FieldDouble KALEPRSORD = null!;
		/// <summary>
		/// COMMID is the source key of the Comm relation.
		/// </summary>
		public FieldLong COMMID = null!;
		public FieldString OorsprongsDebNr = null!;
		public FieldString OorsprongsOrdNr = null!;
		public FieldString OorsprongsFactNr = null!;
		public FieldString KwekerArtikelnummer = null!;
		public FieldDouble HoesWerkKosten = null!;
		public FieldDouble ImportHeffingBedrag = null!;
		public FieldDouble ImportReservering = null!;
		public FieldDouble ImportHeffingTotaalPrijs = null!;
		public FieldString VoertuigNrPDA = null!;
		public FieldBoolean IsDouaneRegel = null!;
		/// <summary>
		/// CCBarcode is the source of the conditional _CCBARKORT index, which skips rows where
		/// CCBarcode is 0. It has no relation of its own here.
		/// </summary>
		public FieldLong CCBarcode = null!;
		public FieldString BronDevisie = null!;
		public FieldLong FromBarcode = null!;
		public FieldDouble BestellijstKostprijsOriginal = null!;
		public FieldBoolean AllesGecrediteerd = null!;
		public FieldString Controleur = null!;
		public FieldDouble GecalculeerdTransport = null!;
		public FieldString BestelPartijMarkering = null!;
		public FieldDouble ORGRETPRIJS = null!;
		public FieldMemo Opmerking3 = null!;
		public FieldInteger DeadlineNr = null!;
		public FieldInteger CreditAangemaaktIn = null!;
		public FieldDate LEVERDATUM = null!;
		public FieldDouble GecalculeerdeImportheffing = null!;
		public FieldDouble InkoopPrijsVlucht = null!;
		public FieldInteger ColorNrPartij = null!;
		public FieldDate FromOrdDat = null!;
		public FieldString FromOrdNm = null!;
		public FieldString DeliveryOrderId = null!;
		public FieldString FulfillmentRequestId = null!;
		public FieldString SalesOrderId = null!;
		public FieldString FloridayCompanyGln = null!;
		public FieldInteger KORTINGSPERCENTAGEID = null!;
		public FieldDouble KORTINGSPERCENTAGE = null!;
		public FieldInteger PartijMark = null!;
		public FieldString POCode = null!;
		public FieldDouble AccLevBestverdAfwijkendeKalePrijs = null!;
		public FieldDouble AccLevBestVerdAfwijkendeKalePrijsInValuta = null!;
		public FieldShort PrijsBepalingType = null!;
		public FieldInteger OrderListBouquetVersion = null!;
		public FieldLong VerdBosId = null!;
		public FieldBoolean PrefixOrder = null!;
		public FieldDouble RetailKostPrijs = null!;
		public FieldDouble PriceOnPromo = null!;
		public FieldDouble PriceOnStart = null!;
		public FieldMemo KostprijsDebiteuren = null!;
		public FieldBoolean ManualPick = null!;
		public FieldBoolean ManualTrolleyLoading = null!;
		public FieldDouble StandaardKosten = null!;
		public FieldLong StandaardKostenPrijsLogEventId = null!;
		/// <summary>Ingevulde Klantnr van dit record wanneer in programma LOG-In is ingelezen vanuit FFS103</summary>
		public FieldString LogInCustomerNo = null!;
		public FieldString AfBarcode = null!;
		public FieldDouble OrderRegelVolumeM3 = null!;
		public FieldLong BouquetOriginBarcode = null!;
		public FieldString Lijn_Grp = null!;
		public FieldString FromUserID = null!;
		public FieldInteger CompositieType = null!;
		public FieldLong SessionId = null!;
		/// <summary>
		/// SessionPackingListNumber is the last column declared, and its assignment is also the
		/// last statement in InitFields.
		/// </summary>
		public FieldLong SessionPackingListNumber = null!;

    /// <summary>
    /// The constructor does not create any column, relation or index. Those objects appear only
    /// once the three Init overrides have run.
    /// </summary>
    public HORDER()
    {
      // Name holds the same table name, HORDER, that the relation comments in this class use for
      // the source side.
      Name = "HORDER";
      // The filter template "regdat >= {0}" names the REGDAT column. Its {0} is a .NET
      // composite-format placeholder for a value supplied later, so the literal must keep that
      // placeholder if it is edited.
      SetExportDebug(false, 7, "regdat >= {0}");
    }

	  /// <summary>Relatie naar COMM on HORDER.COMMID=COMM.COMMID </summary>
		public Relation Comm = null!;

	  /// <summary>Relatie naar DOOSINH on HORDER.BARCODE=DOOSINH.BARCODE </summary>
		public Relation DoosInhs = null!;

	  /// <summary>Relatie naar LEVER on HORDER.LEVCOD=LEVER.LEVCOD </summary>
		public Relation Leverancier = null!;

	  /// <summary>Relatie naar S_CODE on HORDER.SCODE1=S_CODE.KENMERK and S1=SORTCOD </summary>
		public Relation S_CODE1 = null!;

	  /// <summary>Relatie naar S_CODE on HORDER.SCODE2=S_CODE.KENMERK and S2=SORTCOD </summary>
		public Relation S_CODE2 = null!;

	  /// <summary>Relatie naar S_CODE on HORDER.SCODE3=S_CODE.KENMERK and S3=SORTCOD </summary>
		public Relation S_CODE3 = null!;

	  /// <summary>Relatie naar S_CODE on HORDER.SCODE4=S_CODE.KENMERK and S4=SORTCOD </summary>
		public Relation S_CODE4 = null!;

	  /// <summary>Relatie naar S_CODE on HORDER.SCODE5=S_CODE.KENMERK and S5=SORTCOD </summary>
		public Relation S_CODE5 = null!;

	  /// <summary>Relatie naar S_CODE on HORDER.SCODE6=S_CODE.KENMERK and S6=SORTCOD </summary>
		public Relation S_CODE6 = null!;

	  /// <summary>Relatie naar S_CODE on HORDER.SCODE7=S_CODE.KENMERK and S7=SORTCOD </summary>
		public Relation S_CODE7 = null!;

	  /// <summary>Relatie naar KWEKER on HORDER.KWEKCOD=KWEKER.KWEKCOD </summary>
		public Relation KWEKCODKweker = null!;

	  /// <summary>Relatie naar ASSORT on HORDER.ARTNR=ASSORT.ARTNR </summary>
		public Relation Assort = null!;

	  /// <summary>Relatie naar HPARTIJ on HORDER.VPARTIJNR=HPARTIJ.VPARTIJNR </summary>
		public Relation HPartij = null!;

	  /// <summary>Relatie naar BESTEL on HORDER.BESTELART=BESTEL.PARTIJNR </summary>
		public Relation BestelPartij = null!;

	  /// <summary>Relatie naar HORDERKP on HORDER.FACTNR=HORDERKP.FACTNR and DEBNR=DEBNR </summary>
		public Relation HOrderKop = null!;

	  /// <summary>Relatie naar VERKOPER on HORDER.PICKER=VERKOPER.VERKOPER </summary>
		public Relation Picker_Verkoper = null!;

	  /// <summary>Relatie naar VERKOPER on HORDER.SCAN_USER=VERKOPER.VERKOPER </summary>
		public Relation ScanUser_Verkoper = null!;

	  /// <summary>Relatie naar PARTIJ on HORDER.PARTIJNR=PARTIJ.PARTIJNR </summary>
		public Relation Partij = null!;

	  /// <summary>Relatie naar COLOR on HORDER.BESTCOLOR=COLOR.ID </summary>
		public Relation BestColorColor = null!;

	  /// <summary>Relatie naar BESTVERD on HORDER.BESTID=BESTVERD.BESTID </summary>
		public Relation BestVerd = null!;

    /// <summary>
    /// Each relation is built the same way: RelationToOne or RelationToMany chooses the cardinality
    /// and the target table type. WithTargetKeys selects target columns through lambdas over the
    /// target's fields, and WithSourceKeys passes this table's column objects in the same order.
    /// Because the source keys are field references, InitFields must already have run when this
    /// method is called.
    /// </summary>
    public override void InitRelations()
    {
			// This is a single-column join from COMMID to COMM.COMMID.
			Comm = RelationToOne<COMM>().WithTargetKeys((COMM co) => co.COMMID).WithSourceKeys(COMMID);
			// DoosInhs is the only RelationToMany in this method. One HORDER row can therefore
			// match several DOOSINH rows that share its BARCODE.
			DoosInhs = RelationToMany<DOOSINH>().WithTargetKeys((DOOSINH co) => co.BARCODE).WithSourceKeys(BARCODE);
			Leverancier = RelationToOne<LEVER>().WithTargetKeys((LEVER ls) => ls.LEVCOD).WithSourceKeys(LEVCOD);
			// Target and source keys pair up by position: KENMERK goes with SCODE1 and SORTCOD
			// goes with S1. For example, SCODE1 = 3 and S1 = 12 select the S_CODE row with KENMERK
			// 3 and SORTCOD 12. Swapping the order in either list would compare SCODE1 against
			// SORTCOD instead.
			S_CODE1 = RelationToOne<S_CODE>().WithTargetKeys((S_CODE e) => e.KENMERK, (S_CODE e) => e.SORTCOD).WithSourceKeys(SCODE1, S1);
			S_CODE2 = RelationToOne<S_CODE>().WithTargetKeys((S_CODE e) => e.KENMERK, (S_CODE e) => e.SORTCOD).WithSourceKeys(SCODE2, S2);
			S_CODE3 = RelationToOne<S_CODE>().WithTargetKeys((S_CODE e) => e.KENMERK, (S_CODE e) => e.SORTCOD).WithSourceKeys(SCODE3, S3);
			S_CODE4 = RelationToOne<S_CODE>().WithTargetKeys((S_CODE e) => e.KENMERK, (S_CODE e) => e.SORTCOD).WithSourceKeys(SCODE4, S4);
			S_CODE5 = RelationToOne<S_CODE>().WithTargetKeys((S_CODE e) => e.KENMERK, (S_CODE e) => e.SORTCOD).WithSourceKeys(SCODE5, S5);
			S_CODE6 = RelationToOne<S_CODE>().WithTargetKeys((S_CODE e) => e.KENMERK, (S_CODE e) => e.SORTCOD).WithSourceKeys(SCODE6, S6);
			// This is the seventh S_CODE relation. All seven share the same target keys and differ
			// only in their SCODEn/Sn source pair, so adding an eighth would need new fields on
			// both sides.
			S_CODE7 = RelationToOne<S_CODE>().WithTargetKeys((S_CODE e) => e.KENMERK, (S_CODE e) => e.SORTCOD).WithSourceKeys(SCODE7, S7);
			KWEKCODKweker = RelationToOne<KWEKER>().WithTargetKeys((KWEKER e) => e.KWEKCOD).WithSourceKeys(KWEKCOD);
			Assort = RelationToOne<ASSORT>().WithTargetKeys((ASSORT e) => e.ARTNR).WithSourceKeys(ARTNR);
			// HPartij joins on VPARTIJNR, the same column that the _VPARTIJNR index covers.
			HPartij = RelationToOne<HPARTIJ>().WithTargetKeys((HPARTIJ e) => e.VPARTIJNR).WithSourceKeys(VPARTIJNR);
			// The source key here is BESTELART, a Long. It is not BESTPARTNR, even though the
			// target column is BESTEL.PARTIJNR.
			BestelPartij = RelationToOne<BESTEL>().WithTargetKeys((BESTEL e) => e.PARTIJNR).WithSourceKeys(BESTELART);
			// The key order FACTNR then DEBNR is the same order used by the _FACTNR index, so that
			// index lists exactly this join's columns.
			HOrderKop = RelationToOne<HORDERKP>().WithTargetKeys((HORDERKP ok) => ok.FACTNR, (HORDERKP ok) => ok.DEBNR).WithSourceKeys(FACTNR, DEBNR);
			// From this line on, relations call only WithSourceKeys. The matching target column is
			// not named here and is left to RelationToOne for the target table.
			Picker_Verkoper = RelationToOne<VERKOPER>().WithSourceKeys(PICKER);
			// This is the same target table as Picker_Verkoper but with a different source column,
			// SCAN_USER, so a row can name two different VERKOPER records.
			ScanUser_Verkoper = RelationToOne<VERKOPER>().WithSourceKeys(SCAN_USER);
			// Partij joins on PARTIJNR alone. CPARTIJNR and BESTPARTNR play no part in it.
			Partij = RelationToOne<PARTIJ>().WithSourceKeys(PARTIJNR);
			BestColorColor = RelationToOne<COLOR>().WithSourceKeys(BESTCOLOR);
			// BestVerd is the last relation. It uses BESTID, which is also indexed by _BESTID.
			BestVerd = RelationToOne<BESTVERD>().WithSourceKeys(BESTID);
		}

    /// <summary>
    /// Each helper call creates one column object from a database name string and, for some types,
    /// a numeric argument. It then assigns that object to the field of the same name. This must
    /// happen before InitRelations and InitIndexes, because both read these field values.
    /// </summary>
    public override void InitFields()
    {
			// PKEY is the only column built through the generic Field helper, with
			// DbFieldType.UInt32 and two zero arguments. Every other column uses a typed helper.
			PKEY = Field("PKEY", DbFieldType.UInt32, 0, 0);
			// The debtor-number columns share size 6. SUBDEBNR, FROMDEBNR, ORIGDEBNR, DEBNR,
			// OorsprongsDebNr and LogInCustomerNo all pass 6, while order and invoice numbers pass
			// 10. Keeping these in step keeps values comparable between the columns.
			SUBDEBNR = String("SUBDEBNR", 6);
			FROMDEBNR = String("FROMDEBNR", 6);
			FROMORDNR = String("FROMORDNR", 10);
			ORIGDEBNR = String("ORIGDEBNR", 6);
			DEBNR = String("DEBNR", 6);
			ORDNR = String("ORDNR", 10);
			AFDELING = String("AFDELING", 1);
			FACTNR = String("FACTNR", 10);
			FACTREGEL = Short("FACTREGEL");
			BESTPARTNR = Long("BESTPARTNR");
			ARTNR = String("ARTNR", 10);
			ARTTXT = String("ARTTXT", 50);
			ARTGRPCOD = String("ARTGRPCOD", 8);
			PD_HFDGRP = String("PD_HFDGRP", 6);
			TOTBESTELD = Integer("TOTBESTELD");
			KOLLITXT = String("KOLLITXT", 10);
			TOTKOLLI = Integer("TOTKOLLI");
			INHKOLLI = Integer("INHKOLLI");
			BOSAANTAL = Integer("BOSAANTAL");
			ARTLEN = Short("ARTLEN");
			POTMAAT = Short("POTMAAT");
			// Double columns take a second argument, mostly 2. Some pass 5 (for example
			// VERKBEDRAG, INKFUST, VOLUME) and some pass 3 (PreInkoop, InkoopPrijsVlucht).
			PART1PRIJS = Double("PART1PRIJS", 2);
			PART2PRIJS = Double("PART2PRIJS", 2);
			PART3PRIJS = Double("PART3PRIJS", 2);
			VERKBEDRAG = Double("VERKBEDRAG", 5);
			MAAKLOON = Double("MAAKLOON", 2);
			BTWCOD = Short("BTWCOD");
			FUSTCOD = String("FUSTCOD", 6);
			FUSTAANTAL = Integer("FUSTAANTAL");
			KOSTKORT = Double("KOSTKORT", 2);
			SPLITSCOD = Short("SPLITSCOD");
			CITESIND = Boolean("CITESIND");
			PD_BLAD = Short("PD_BLAD");
			LANDCOD = String("LANDCOD", 6);
			SPECCOMIND = String("SPECCOMIND", 1);
			EMFUSTSOM = Double("EMFUSTSOM", 2);
			LEVTOTAAL = Integer("LEVTOTAAL");
			VERKCOD = String("VERKCOD", 6);
			INKLISTIND = Boolean("INKLISTIND");
			DEVISIE = String("DEVISIE", 6);
			CELCOD = String("CELCOD", 6);
			KWALCOD = String("KWALCOD", 6);
			REGDAT = Date("REGDAT");
			KG1000 = Double("KG1000", 2);
			USERID = String("USERID", 8);
			INVTIJD = Integer("INVTIJD");
			BOEKET = Boolean("BOEKET");
			// VPARTIJNR and BARCODE are the only Long columns here created with the extra
			// arguments 0, null, null, false. Every other Long call passes just the name.
			VPARTIJNR = Long("VPARTIJNR", 0, null, null, false);
			// BARCODE is created with the same extra arguments as VPARTIJNR. Both columns are used
			// as relation source keys and as index keys.
			BARCODE = Long("BARCODE", 0, null, null, false);
			LIJNCOD = String("LIJNCOD", 6);
			FUSTVERW = Double("FUSTVERW", 2);
			KWEKCOD = String("KWEKCOD", 12);
			PAKLIJSTNR = Long("PAKLIJSTNR");
			GEWICHT = Short("GEWICHT");
			BESTELART = Long("BESTELART");
			HANDLING = String("HANDLING", 5);
			LANDSTAT = String("LANDSTAT", 3);
			CALCEMFUST = Boolean("CALCEMFUST");
			LIJNSCAN = Integer("LIJNSCAN");
			AANBIED = String("AANBIED", 1);
			PTYPE = Integer("PTYPE");
			VEILCOD = String("VEILCOD", 2);
			KOPERNR = Integer("KOPERNR");
			ISINGEPAKT = Boolean("ISINGEPAKT");
			S4 = Short("S4");
			S5 = Short("S5");
			SCAN_USER = String("SCAN_USER", 8);
			SCAN_DATE = Date("SCAN_DATE");
			SCAN_TIME = String("SCAN_TIME", 8);
			EINDCHECK = Integer("EINDCHECK");
			CREDAANT = Integer("CREDAANT");
			PARTIJPRIJS1 = Double("PARTIJPRIJS1", 2);
			S1 = Short("S1");
			PARTIJPRIJS2 = Double("PARTIJPRIJS2", 2);
			PART1PRIJS2 = Double("PART1PRIJS2", 2);
			S2 = Short("S2");
			S3 = Short("S3");
			S6 = Short("S6");
			S7 = Short("S7");
			SCODE1 = Short("SCODE1");
			SCODE2 = Short("SCODE2");
			SCODE3 = Short("SCODE3");
			SCODE4 = Short("SCODE4");
			SCODE5 = Short("SCODE5");
			SCODE6 = Short("SCODE6");
			SCODE7 = Short("SCODE7");
			VE = Integer("VE");
			INHKAR = Integer("INHKAR");
			INHPLAAT = Integer("INHPLAAT");
			INHBOS = Integer("INHBOS");
			SCANCODE = String("SCANCODE", 25);
			LEVCOD = String("LEVCOD", 6);
			FCTDAT = Date("FCTDAT");
			LASTMUT = Boolean("LASTMUT");
			UITVERZ = Boolean("UITVERZ");
			GEMINKPRS = Double("GEMINKPRS", 2);
			CREDBLOCK = Boolean("CREDBLOCK");
			OPMERKING = Memo("OPMERKING");
			CREDPRIJS = Double("CREDPRIJS", 2);
			ISCREDPRYS = Boolean("ISCREDPRYS");
			OGHORDERNR = Integer("OGHORDERNR");
			K01 = Integer("K01");
			K02 = Integer("K02");
			K03 = Integer("K03");
			K04 = Integer("K04");
			K05 = Integer("K05");
			K06 = Integer("K06");
			K07 = Integer("K07");
			P01 = Integer("P01");
			P02 = Integer("P02");
			P03 = Integer("P03");
			INFOCOD = String("INFOCOD", 10);
			VERDTYPE = Integer("VERDTYPE");
			// KLANTPRIJS is the only Double created with 0 as its second argument.
			KLANTPRIJS = Double("KLANTPRIJS", 0);
			EKTAANTVER = Integer("EKTAANTVER");
			PRIJSGRP_1 = Double("PRIJSGRP_1", 2);
			PRIJSGRP_2 = Double("PRIJSGRP_2", 2);
			PRIJSGRP_3 = Double("PRIJSGRP_3", 2);
			PRIJSGRP_4 = Double("PRIJSGRP_4", 2);
			PRIJSGRP_5 = Double("PRIJSGRP_5", 2);
			PRIJSGRP_6 = Double("PRIJSGRP_6", 2);
			PRIJSGRP_7 = Double("PRIJSGRP_7", 2);
			PRIJSGRP_8 = Double("PRIJSGRP_8", 2);
			PRIJSGRP_9 = Double("PRIJSGRP_9", 2);
			PRIJSGRP10 = Double("PRIJSGRP10", 2);
			PRIJSGRP11 = Double("PRIJSGRP11", 2);
			PRIJSGRP12 = Double("PRIJSGRP12", 2);
			PRIJSGRP13 = Double("PRIJSGRP13", 2);
			PRIJSGRP14 = Double("PRIJSGRP14", 2);
			PRIJSGRP15 = Double("PRIJSGRP15", 2);
			PRIJSGRP16 = Double("PRIJSGRP16", 2);
			PRIJSGRP17 = Double("PRIJSGRP17", 2);
			PRIJSGRP18 = Double("PRIJSGRP18", 2);
			PRIJSGRP19 = Double("PRIJSGRP19", 2);
			PRIJSGRP20 = Double("PRIJSGRP20", 2);
			CPARTIJNR = Long("CPARTIJNR");
			PARTIJNR = Long("PARTIJNR");
			INKFUST = Double("INKFUST", 5);
			VERKFUST = Double("VERKFUST", 5);
			BESTOPM = Memo("BESTOPM");
			BESTOPM2 = Memo("BESTOPM2");
			PICKER = String("PICKER", 6);
			OPMERKING2 = Memo("OPMERKING2");
			TOTINK2 = Double("TOTINK2", 5);
			BRIEFNR = String("BRIEFNR", 6);
			CORREDEN = Memo("CORREDEN");
			VERDEELID = Long("VERDEELID");
			RESKOST = Double("RESKOST", 5);
			CALCHFUST = Boolean("CALCHFUST");
			FLOSERVCOD = Integer("FLOSERVCOD");
			GEMVEILPR = Double("GEMVEILPR", 5);
			INHDOOS = Short("INHDOOS");
			VOLKILO = Double("VOLKILO", 2);
			VERWKOSTEN = Double("VERWKOSTEN", 2);
			ORGPARTPR = Double("ORGPARTPR", 2);
			KWEKEREAN = String("KWEKEREAN", 16);
			INVOERB = Double("INVOERB", 2);
			// MARKERING is still created here despite its Obsolete attribute, so the column stays
			// part of the table definition.
			MARKERING = Short("MARKERING");
			RETPRIJS = Double("RETPRIJS", 2);
			RETPRSUSR = String("RETPRSUSR", 8);
			ALTBESTEL = Boolean("ALTBESTEL");
			BESTID = Long("BESTID");
			EDILEVDAT = DateTime("EDILEVDAT");
			GEBKOLOPS = Double("GEBKOLOPS", 2);
			PRODKOST = Double("PRODKOST", 2);
			COMPKOST = Double("COMPKOST", 2);
			VERKKOST = Double("VERKKOST", 2);
			FUSTVERK = Double("FUSTVERK", 2);
			FUSTINK = Double("FUSTINK", 2);
			BESTELCODE = String("BESTELCODE", 10);
			LPRMODUSR = String("LPRMODUSR", 8);
			ORDDAT = Date("ORDDAT");
			ISLEVBEST = Boolean("ISLEVBEST");
			BESTPCODE = String("BESTPCODE", 10);
			BESTEXCODE = String("BESTEXCODE", 20);
			INKCREDIT = Boolean("INKCREDIT");
			VOLUME = Double("VOLUME", 5);
			VOLUMELOS = Double("VOLUMELOS", 5);
			HANDPRIJS = Double("HANDPRIJS", 2);
			BESTCOLOR = Integer("BESTCOLOR");
			INCLPRIJS = Double("INCLPRIJS", 2);
			HUBCODE = Integer("HUBCODE");
			VERTREKDAG = DateTime("VERTREKDAG");
			BESTELTYPE = Integer("BESTELTYPE");
			VOLKUUB = Double("VOLKUUB", 2);
			ORDERSPD = String("ORDERSPD", 10);
			OEFACTBARC = String("OEFACTBARC", 13);
			EFACTBARC = String("EFACTBARC", 13);
			CONFPRIJS = Double("CONFPRIJS", 2);
			VERKPSEUR = Double("VERKPSEUR", 2);
			VERKKOERS = Double("VERKKOERS", 5);
			PARTTYPE = Short("PARTTYPE");
			BOEKWERKID = Long("BOEKWERKID");
			CREDVERREK = Double("CREDVERREK", 2);
			EINDKLANT = String("EINDKLANT", 20);
			CREATIE = DateTime("CREATIE");
			SCAN_HAND = Boolean("SCAN_HAND");
			VERDDAT = DateTime("VERDDAT");
			EVENTCODE = Short("EVENTCODE");
			SUBORDNR = String("SUBORDNR", 10);
			VKONTINK = Boolean("VKONTINK");
			KLANTORDNR = Integer("KLANTORDNR");
			PICKTIJD = DateTime("PICKTIJD");
			INCLREGKK = Double("INCLREGKK", 2);
			REFORDNR = String("REFORDNR", 10);
			BIMPPRIJS = Double("BIMPPRIJS", 2);
			DAMPRIJS = Double("DAMPRIJS", 2);
			FROMFACTNR = String("FROMFACTNR", 10);
			EMFUSTALL = Double("EMFUSTALL", 2);
			MMFUSTALL = Double("MMFUSTALL", 2);
			BTWBEDRAG = Double("BTWBEDRAG", 2);
			VERKVCODE = Short("VERKVCODE");
			PARTIJDAT = Date("PARTIJDAT");
			DAMPVERD = Double("DAMPVERD", 2);
			DAMPPRINT = Double("DAMPPRINT", 2);
			FSTCRDAANT = Integer("FSTCRDAANT");
			BOSEENH = Integer("BOSEENH");
			KOSTPRIJS = Double("KOSTPRIJS", 2);
			PTYVWDTRNS = Integer("PTYVWDTRNS");
			PTYVWDDTM7 = DateTime("PTYVWDDTM7");
			PTYVWDTRST = String("PTYVWDTRST", 50);
			WEBTRANS = Double("WEBTRANS", 2);
			NOPRIJSSTK = Boolean("NOPRIJSSTK");
			KALEPRIJS = Double("KALEPRIJS", 2);
			PreInkoop = Double("PreInkoop", 3);
			IDIMPORT = String("IDIMPORT", 10);
			KWEKNRIMP = String("KWEKNRIMP", 7);
			WINKNRIMP = String("WINKNRIMP", 12);
			PRSPRE1EWZ = Double("PRSPRE1EWZ", 2);
			PRSWZUSER = String("PRSWZUSER", 8);
			INCRGKKEUR = Double("INCRGKKEUR", 2);
			FROMEXVRD = String("FROMEXVRD", 6);
			FROMPARTNR = Long("FROMPARTNR");
			BESTEANCOD = String("BESTEANCOD", 20);
			STKPRTDT = DateTime("STKPRTDT");
			ARTBARCODE = String("ARTBARCODE", 20);
			LOGCODE = String("LOGCODE", 15);
			KALEPRSORD = Double("KALEPRSORD", 2);
			COMMID = Long("COMMID");
			OorsprongsDebNr = String("OorsprongsDebNr", 6);
			OorsprongsOrdNr = String("OorsprongsOrdNr", 10);
			OorsprongsFactNr = String("OorsprongsFactNr", 10);
			KwekerArtikelnummer = String("KwekerArtikelnummer", 20);
			HoesWerkKosten = Double("HoesWerkKosten", 2);
			ImportHeffingBedrag = Double("ImportHeffingBedrag", 2);
			ImportReservering = Double("ImportReservering", 2);
			ImportHeffingTotaalPrijs = Double("ImportHeffingTotaalPrijs", 2);
			VoertuigNrPDA = String("VoertuigNrPDA", 10);
			IsDouaneRegel = Boolean("IsDouaneRegel");
			CCBarcode = Long("CCBarcode");
			BronDevisie = String("BronDevisie", 6);
			FromBarcode = Long("FromBarcode");
			BestellijstKostprijsOriginal = Double("BestellijstKostprijsOriginal", 2);
			AllesGecrediteerd = Boolean("AllesGecrediteerd");
			Controleur = String("Controleur", 6);
			GecalculeerdTransport = Double("GecalculeerdTransport", 2);
			// The assignment order in InitFields differs from the declaration order.
			// ParentHOrderBarcode is declared near OGHORDERNR but assigned here, so look a column
			// up by name rather than by position.
			ParentHOrderBarcode = Long("ParentHOrderBarcode");
			BestelPartijMarkering = String("BestelPartijMarkering", 1);
			ORGRETPRIJS = Double("ORGRETPRIJS", 2);
			Opmerking3 = Memo("Opmerking3");
			DeadlineNr = Integer("DeadlineNr");
			CreditAangemaaktIn = Integer("CreditAangemaaktIn");
			LEVERDATUM = Date("LEVERDATUM");
			OrigineelBestelPartijNr = Long("OrigineelBestelPartijNr");
			GecalculeerdeImportheffing = Double("GecalculeerdeImportheffing", 2);
			InkoopPrijsVlucht = Double("InkoopPrijsVlucht", 3);
			ColorNrPartij = Integer("ColorNrPartij");
			FromOrdDat = Date("FromOrdDat");
			FromOrdNm = String("FromOrdNm", 50);
			DeliveryOrderId = String("DeliveryOrderId", 50);
			FulfillmentRequestId = String("FulfillmentRequestId", 50);
			SalesOrderId = String("SalesOrderId", 50);
			FloridayCompanyGln = String("FloridayCompanyGln", 13);
			KORTINGSPERCENTAGEID = Integer("KORTINGSPERCENTAGEID");
			KORTINGSPERCENTAGE = Double("KORTINGSPERCENTAGE", 2);
			PartijMark = Integer("PartijMark");
			POCode = String("POCode", 6);
			AccLevBestverdAfwijkendeKalePrijs = Double("AccLevBestverdAfwijkendeKalePrijs", 2);
			AccLevBestVerdAfwijkendeKalePrijsInValuta = Double("AccLevBestVerdAfwijkendeKalePrijsInValuta", 2);
			PrijsBepalingType = Short("PrijsBepalingType");
			OrderListBouquetVersion = Integer("OrderListBouquetVersion");
			VerdBosId = Long("VerdBosId");
			PrefixOrder = Boolean("PrefixOrder");
			RetailKostPrijs = Double("RetailKostPrijs", 2);
			PriceOnPromo = Double("PriceOnPromo", 2);
			PriceOnStart = Double("PriceOnStart", 2);
			// KostprijsDebiteuren is built as a Memo column, like OPMERKING, BESTOPM, CORREDEN and
			// Opmerking3, and unlike the Double cost columns around it.
			KostprijsDebiteuren = Memo("KostprijsDebiteuren");
			ManualPick = Boolean("ManualPick");
			ManualTrolleyLoading = Boolean("ManualTrolleyLoading");
			StandaardKosten = Double("StandaardKosten", 5);
			StandaardKostenPrijsLogEventId = Long("StandaardKostenPrijsLogEventId");
			LogInCustomerNo = String("LogInCustomerNo", 6);
			AfBarcode = String("AfBarcode", 50);
			OrderRegelVolumeM3 = Double("OrderRegelVolumeM3", 5);
			BouquetOriginBarcode = Long("BouquetOriginBarcode");
			Lijn_Grp = String("Lijn_Grp", 8);
			FromUserID = String("FromUserID", 8);
			CompositieType = Integer("CompositieType");
			SessionId = Long("SessionId");
			// This is the last assignment in InitFields. A new column needs a declaration above, a
			// line here, and index or relation entries only if it is used as a key.
			SessionPackingListNumber = Long("SessionPackingListNumber");
		}

    /// <summary>
    /// Each index is built from Index(name), its key terms in order, and optionally a Condition
    /// predicate over a row r. A row that fails the Condition is not stored in that index. Like
    /// InitRelations, this method reads the column objects, so InitFields must have run first.
    /// </summary>
    public override void InitIndexes()
    {
			// The key is FACTNR then DEBNR, which matches the HOrderKop relation's source keys in
			// the same order.
			_FACTNR = Index("FACTNR").    @_(FACTNR).     @_(DEBNR);
			// This is a plain single-column index over BARCODE. _BARKORT below indexes only the
			// barcode's last five digits.
			_BARCODE = Index("BARCODE").   @_(BARCODE);
			// The key is computed rather than read from a column. STR formats BARCODE as 12
			// characters with 0 decimals, RIGHT takes the last 5 characters, and VAL turns them
			// back into a number. For example, 123456789012 becomes "89012" and then 89012. A
			// short barcode such as 42 is left-padded to "   42" and gives 42. Barcodes that share
			// their last five digits get the same key.
			_BARKORT = Index("BARKORT").    @_(r => VAL(RIGHT(STR(BARCODE[ r ],12,0),5)));
			// This is a three-part key: DEBNR, then ORDNR, then FACTNR. Rows for one debtor sort
			// by order number and then by invoice number.
			_DEBNR = Index("DEBNR").     @_(DEBNR).     @_(ORDNR).     @_(FACTNR);
			_ARTGRPCOD = Index("ARTGRPCOD").  @_(ARTGRPCOD);
			_ORDNR = Index("ORDNR").     @_(ORDNR);
			_REGDAT = Index("REGDAT").    @_(REGDAT);
			_VPARTIJNR = Index("VPARTIJNR").  @_(VPARTIJNR);
			_FCTDAT = Index("FCTDAT").    @_(FCTDAT);
			_PARTIJNR = Index("PARTIJNR").   @_(PARTIJNR);
			// The Condition leaves out rows where OGHORDERNR is 0, so this index holds only rows
			// with that number filled in.
			_OGHORDERNR = Index("OGHORDERNR").@_(OGHORDERNR).Condition(r => OGHORDERNR[ r ] != 0);
			_PKEY = Index("PKEY").      @_(PKEY);
			_ORDDAT = Index("ORDDAT").    @_(ORDDAT);
			// This is a two-part key of HUBCODE then VERTREKDAG, limited to rows with a non-zero
			// HUBCODE. Within one hub, rows order by departure moment.
			_HUBCODE = Index("HUBCODE").   @_(HUBCODE).   @_(VERTREKDAG).Condition(r => HUBCODE[ r ] != 0);
			_VERDEELID = Index("VERDEELID").  @_(VERDEELID);
			_BESTID = Index("BESTID").    @_(BESTID);
			_CREATIE = Index("CREATIE").    @_(CREATIE);
			_ARTNR = Index("ARTNR").     @_(ARTNR);
			// This uses the same last-five-digits expression as _BARKORT, applied to CCBarcode,
			// and the Condition is chained before the key term. Rows with CCBarcode 0 are skipped.
			// For example, CCBarcode 987654321098 gives key 21098, and 100000021098 gives that
			// same key.
			_CCBARKORT = Index("CCBARKORT").  Condition(a => CCBarcode[ a ] != 0).@_(r => VAL(RIGHT(STR(CCBarcode[ r ],12,0),5)));
		}

		/// <summary>Definiteie van de indexen op het bestand HORDER.</summary>
		public IndexBTree _FACTNR = null!;
		/// <summary>
		/// The index fields below stay null until InitIndexes assigns them, so no search may use
		/// them before that call.
		/// </summary>
		public IndexBTree _BARCODE = null!;
		public IndexBTree _BARKORT = null!;
		public IndexBTree _DEBNR = null!;
		public IndexBTree _ARTGRPCOD = null!;
		public IndexBTree _ORDNR = null!;
		public IndexBTree _REGDAT = null!;
		public IndexBTree _VPARTIJNR = null!;
		public IndexBTree _FCTDAT = null!;
		public IndexBTree _PARTIJNR = null!;
		public IndexBTree _OGHORDERNR = null!;
		public IndexBTree _PKEY = null!;
		public IndexBTree _ORDDAT = null!;
		public IndexBTree _HUBCODE = null!;
		public IndexBTree _VERDEELID = null!;
		public IndexBTree _BESTID = null!;
		public IndexBTree _CREATIE = null!;
		public IndexBTree _ARTNR = null!;
		/// <summary>
		/// _CCBARKORT is the last index field. Its key is computed from CCBarcode rather than read
		/// directly.
		/// </summary>
		public IndexBTree _CCBARKORT = null!;
  } // HORDER
} // ZenviLio
