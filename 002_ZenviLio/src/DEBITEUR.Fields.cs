using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class DEBITEUR :Table<DEBITEUR>
{
    // The WinSpirit property declarations repeat the fields of DEBITEUR.cs; those are the ones built.
#if WINSPIRIT
    /// <summary>
    /// Each property on this table is a column handle that is declared here and bound to its column
    /// in InitFields. A property that is declared but never assigned there stays null, so any new
    /// column needs both a declaration and an InitFields line.
    /// </summary>
    [WinSpiritTable]
    public IStringProperty WSBESTDEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty EXHOOFDDEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty WSDEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty ALTDEBNR { get; set; }
    [WinSpiritTable]
    public IIntegerProperty OUDOGDEBNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SUBADEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty CREDEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty EXTERNDEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty PTYVWDEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty MDEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty BASDEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty ALTFDEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty FSTIUDEBNR { get; set; }
    /// <summary>
    /// DEBNR is the six-character customer number. The export substitutes for DEBNAAM, LVNAAMDB and
    /// PSTNAAM read it by its column name, so renaming this column means editing those expression
    /// strings too.
    /// </summary>
    [WinSpiritTable]
    public IStringProperty DEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty DEBKEY { get; set; }
    /// <summary>
    /// DEBNAAM and the other address and contact columns below get fixed substitute values in a
    /// debug export, set in InitFields.
    /// </summary>
    [WinSpiritTable]
    public IStringProperty DEBNAAM { get; set; }
    [WinSpiritTable]
    public IStringProperty DEBADRES { get; set; }
    [WinSpiritTable]
    public IStringProperty DEBPC { get; set; }
    [WinSpiritTable]
    public IStringProperty DEBPLAATS { get; set; }
    [WinSpiritTable]
    public IStringProperty DEBLANDCOD { get; set; }
    /// <summary>
    /// Naam contactpersoon
    /// </summary>
    [WinSpiritTable]
    public IStringProperty DEBCONT { get; set; }
    [WinSpiritTable]
    public IStringProperty DEBTFNR { get; set; }
    [WinSpiritTable]
    public IStringProperty DEBFAXNR { get; set; }
    /// <summary>
    /// The attribute argument differs from the plain attribute on most columns. The column itself
    /// is one character long, as InitFields gives it.
    /// </summary>
    [WinSpiritTable(3)]
    public IStringProperty DEBTAALCOD { get; set; }
    [WinSpiritTable]
    public IStringProperty DEBVALCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VALCONVCOD { get; set; }
    [WinSpiritTable]
    public IStringProperty FACTLAYOUT { get; set; }
    [WinSpiritTable]
    public IShortProperty FACTSETS { get; set; }
    [WinSpiritTable]
    public IShortProperty PRIORITEIT { get; set; }
    [WinSpiritTable]
    public IStringProperty BRANCHCOD { get; set; }
    [WinSpiritTable]
    public IStringProperty FINDEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty RAYONCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INTERN { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty ORDSORT { get; set; }
    [WinSpiritTable]
    public IStringProperty PK_VALCOD { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty PKTAALCOD { get; set; }
    [WinSpiritTable]
    public IStringProperty LVNAAMDB { get; set; }
    [WinSpiritTable]
    public IStringProperty LVADRESDB { get; set; }
    [WinSpiritTable]
    public IStringProperty LVPCDB { get; set; }
    [WinSpiritTable]
    public IStringProperty LVPLAATSDB { get; set; }
    [WinSpiritTable]
    public IStringProperty LVLANDCDDB { get; set; }
    /// <summary>
    /// Naam contactpersoon voor levering
    /// </summary>
    [WinSpiritTable]
    public IStringProperty LVCONTDB { get; set; }
    [WinSpiritTable]
    public IStringProperty LVTFNRDB { get; set; }
    [WinSpiritTable]
    public IStringProperty LVFAXNRDB { get; set; }
    [WinSpiritTable]
    public IStringProperty PSTNAAM { get; set; }
    [WinSpiritTable]
    public IStringProperty PSTADRES { get; set; }
    [WinSpiritTable]
    public IStringProperty PSTPC { get; set; }
    [WinSpiritTable]
    public IStringProperty PSTPLAATS { get; set; }
    [WinSpiritTable]
    public IStringProperty PSTLANDCOD { get; set; }
    [WinSpiritTable]
    public IStringProperty PSTCONT { get; set; }
    [WinSpiritTable]
    public IStringProperty PSTTFNR { get; set; }
    [WinSpiritTable]
    public IStringProperty PSTFAXNR { get; set; }
    /// <summary>
    /// DEBBANKREK is text of at most 18 characters, not a number, so leading zeros are kept.
    /// </summary>
    [WinSpiritTable(3)]
    public IStringProperty DEBBANKREK { get; set; }
    /// <summary>
    /// KREDLIMIET is stored with two decimals, so amounts round to cents.
    /// </summary>
    [WinSpiritTable]
    public IDoubleProperty KREDLIMIET { get; set; }
    [WinSpiritTable]
    public IBooleanProperty AANMIND { get; set; }
    [WinSpiritTable]
    public IShortProperty BETTERMIJN { get; set; }
    [WinSpiritTable]
    public IDoubleProperty DEBSALDO { get; set; }
    [WinSpiritTable]
    public IDoubleProperty CREDSALDO { get; set; }
    [WinSpiritTable]
    public IDateProperty LSTFACTDAT { get; set; }
    [WinSpiritTable]
    public IStringProperty LSTFACTNUM { get; set; }
    [WinSpiritTable]
    public IDateProperty LSTBETDAT { get; set; }
    [WinSpiritTable]
    public IShortProperty POSTDAGEN { get; set; }
    [WinSpiritTable]
    public IDoubleProperty GEMBETSOM { get; set; }
    [WinSpiritTable]
    public IShortProperty TOTPOSTEN { get; set; }
    [WinSpiritTable]
    public IShortProperty GEWDAGEN { get; set; }
    [WinSpiritTable]
    public IShortProperty REKTABEL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BTWOK { get; set; }
    [WinSpiritTable]
    public IStringProperty GROEPNR { get; set; }
    [WinSpiritTable]
    public IStringProperty KOSTDRAGER { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EIGENLIJN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INKBOEKEN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NULVERKOOP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INKVERKOOP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBSUBOP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTTRANSOP { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty ORDNUMKOP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSEXHDEBOP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty OP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PRIJSSTIK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MKBOEKET { get; set; }
    [WinSpiritTable]
    public IBooleanProperty LEVSTOP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty LEVSTOPBLK { get; set; }
    [WinSpiritTable]
    public IStringProperty KOSTPLAATS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FACTEMAIL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty LPDAEMAIL { get; set; }
    [WinSpiritTable(3)]
    public IStringProperty CPDAEMAIL { get; set; }
    [WinSpiritTable]
    public IStringProperty EMAIL { get; set; }
    [WinSpiritTable]
    public IStringProperty EMAIL2 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLNET { get; set; }
    [WinSpiritTable]
    public IShortProperty FLNETFILE { get; set; }
    [WinSpiritTable]
    public IStringProperty FLNETADRES { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLNETEX { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EXPORTMELD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SINGLEVERD { get; set; }
    [WinSpiritTable]
    public IStringProperty DEBIDENT { get; set; }
    [WinSpiritTable]
    public IStringProperty UNITCOD { get; set; }
    [WinSpiritTable]
    public IStringProperty PARTIDENT { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty FINADMIN { get; set; }
    [WinSpiritTable]
    public IStringProperty GB { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty DEFCCBET { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLNETADVPR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INETCHECK { get; set; }
    [WinSpiritTable]
    public IStringProperty INETMOD { get; set; }
    [WinSpiritTable]
    public IStringProperty IVALCOD { get; set; }
    [WinSpiritTable]
    public IShortProperty IAUTOCLOSE { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty ITAAL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty IMMFUST { get; set; }
    [WinSpiritTable]
    public IStringProperty IKLANTVAN { get; set; }
    [WinSpiritTable]
    public IStringProperty IORDNR { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty IBESTSIMP { get; set; }
    [WinSpiritTable]
    public IStringProperty INETTITEL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty IBASISPRS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty GSPLITS { get; set; }
    [WinSpiritTable]
    public IStringProperty PASSWORD { get; set; }
    [WinSpiritTable]
    public IShortProperty FLNETVEIL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty OGVERREK { get; set; }
    [WinSpiritTable]
    public IStringProperty OGVEILCOD { get; set; }
    [WinSpiritTable]
    public IIntegerProperty OGDEBNR { get; set; }
    [WinSpiritTable]
    public IShortProperty PRIJSGRP_P { get; set; }
    [WinSpiritTable]
    public IShortProperty PRIJSGRP_F { get; set; }
    [WinSpiritTable]
    public IDoubleProperty MAXINCASSO { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INCASSO { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KOLLIAFD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KOLTXTIND { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BEDRSCHAP { get; set; }
    [WinSpiritTable]
    public IStringProperty IDTEXT { get; set; }
    [WinSpiritTable]
    public IStringProperty BEDRNR { get; set; }
    [WinSpiritTable]
    public IStringProperty TRANSPORT { get; set; }
    [WinSpiritTable]
    public IStringProperty GRENS { get; set; }
    [WinSpiritTable]
    public IStringProperty EXPEDITEUR { get; set; }
    [WinSpiritTable]
    public IStringProperty FIXEDCAR { get; set; }
    [WinSpiritTable]
    public IStringProperty FCAR2 { get; set; }
    [WinSpiritTable]
    public IDoubleProperty LIJNKORT { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty LIJNTAAL { get; set; }
    [WinSpiritTable]
    public IStringProperty FUSTREKCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KGTELIND { get; set; }
    [WinSpiritTable]
    public IStringProperty BTWNRDEB { get; set; }
    [WinSpiritTable]
    public IShortProperty LIDSTAAT { get; set; }
    [WinSpiritTable]
    public IShortProperty VERVOERCOD { get; set; }
    [WinSpiritTable]
    public IShortProperty STATCOD { get; set; }
    [WinSpiritTable]
    public IShortProperty TRANSCOD { get; set; }
    [WinSpiritTable]
    public IStringProperty TRANSPTR { get; set; }
    [WinSpiritTable]
    public IStringProperty LOSPLAATS { get; set; }
    [WinSpiritTable]
    public IShortProperty VERKGEBIED { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DISKETTE { get; set; }
    [WinSpiritTable]
    public IShortProperty FACTKOPIE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BESGRPOP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BESTRAOP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BESFUSOP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLNETLVH { get; set; }
    [WinSpiritTable]
    public IShortProperty ARTGRPOPSLAG { get; set; }
    /// <summary>
    /// NOTITIE is a memo column, so it has no length given, unlike the string columns.
    /// </summary>
    [WinSpiritTable]
    public IMemoProperty NOTITIE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ICHATTEN { get; set; }
    [WinSpiritTable]
    public IShortProperty EXLAYOUT { get; set; }
    [WinSpiritTable]
    public IShortProperty ABGROEP { get; set; }
    [WinSpiritTable]
    public IStringProperty STYLESHEET { get; set; }
    [WinSpiritTable(1)]
    public IBooleanProperty PROFORMA { get; set; }
    [WinSpiritTable]
    public IShortProperty IPARTCORR { get; set; }
    [WinSpiritTable]
    public IMemoProperty PAKEMAIL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PAKAUTO { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PAKINFO { get; set; }
    [WinSpiritTable]
    public IBooleanProperty OPTERM { get; set; }
    [WinSpiritTable]
    public IIntegerProperty FUSTHUURVRIJ { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DEBS1 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSALFA { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ALFA { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EENMFUST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MFACTINK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FACTINK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty AUTOMAIL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty AUTOFAX { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NEGEERVERZKK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOTMINPRIJS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLNETHANDLING { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLNETHANDTEXT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VRAAGSTICKER { get; set; }
    [WinSpiritTable]
    public IBooleanProperty GEENFUSTADM { get; set; }
    [WinSpiritTable]
    public IStringProperty AVOERVEIL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FUSTVERW { get; set; }
    [WinSpiritTable]
    public IStringProperty VEILDEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty PRIJSFORMULE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BARRIJNS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SUBZETELNR { get; set; }
    [WinSpiritTable]
    public IStringProperty ZETELNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EXACT { get; set; }
    [WinSpiritTable]
    public IStringProperty VERDEELINFO { get; set; }
    [WinSpiritTable]
    public IStringProperty PRINTFILETYPE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty COMPRESSED { get; set; }
    [WinSpiritTable]
    public IStringProperty EXCELLAYOUT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty IBASISBEST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty USEPLAATNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SUBPLAATNR { get; set; }
    [WinSpiritTable]
    public IStringProperty CPLAATNR { get; set; }
    [WinSpiritTable]
    public IIntegerProperty PLAATNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty GEENPRIJS { get; set; }
    [WinSpiritTable]
    public IStringProperty EXCELPRIJS { get; set; }
    [WinSpiritTable]
    public IIntegerProperty AVOERCODE { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty KARLOCATIE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty RESTKLANT { get; set; }
    [WinSpiritTable]
    public IStringProperty FUSTCODE { get; set; }
    [WinSpiritTable]
    public IShortProperty S3 { get; set; }
    [WinSpiritTable]
    public IStringProperty AANVOERLAYOUT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty GEENPICK { get; set; }
    [WinSpiritTable]
    public IStringProperty PAKLAYOUT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLNETINKP { get; set; }
    [WinSpiritTable]
    public IDoubleProperty FLNETOPSLAG { get; set; }
    [WinSpiritTable]
    public IShortProperty PICKVOLGORDE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ISETTINGS { get; set; }
    [WinSpiritTable]
    public IDoubleProperty DBASICKREDLIMIET { get; set; }
    [WinSpiritTable(3)]
    public IBooleanProperty DBASICINCASSO { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLNETDEBNR { get; set; }
    [WinSpiritTable]
    public IShortProperty WMSBESTEMMING { get; set; }
    [WinSpiritTable(3)]
    public IBooleanProperty AUTOXLSMAIL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty IEENMFUST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSPSTEEL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty HINKBOEKEN { get; set; }
    [WinSpiritTable]
    public IStringProperty EXDEBNR { get; set; }
    [WinSpiritTable]
    public IIntegerProperty KLOKNR { get; set; }
    [WinSpiritTable]
    public IStringProperty DOOSLOCATIE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty TVVERDINFO { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VERDINFO { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PRIJSSTEX { get; set; }
    [WinSpiritTable]
    public IStringProperty VERDSTICK { get; set; }
    [WinSpiritTable]
    public IDoubleProperty VERPPERC { get; set; }
    [WinSpiritTable]
    public ITimeProperty FLNETTIJD { get; set; }
    [WinSpiritTable]
    public IIntegerProperty DEFVEILGROEP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VEILARTNR { get; set; }
    [WinSpiritTable]
    public IIntegerProperty PICKPRIORITEIT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKENMETPRIORITEIT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSENDOPM { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLOPMERKING { get; set; }
    [WinSpiritTable]
    public IStringProperty ACCTMNGR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FIXEDPRICE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLREST { get; set; }
    [WinSpiritTable]
    public IDoubleProperty LOCMARGE { get; set; }
    [WinSpiritTable]
    public IDoubleProperty MARGE { get; set; }
    [WinSpiritTable]
    public IStringProperty FIXBETAAL { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty CCKKAFD { get; set; }
    [WinSpiritTable]
    public IStringProperty CCKKBERCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EXFOTOMEE { get; set; }
    [WinSpiritTable]
    public IStringProperty BESTHFDDEB { get; set; }
    [WinSpiritTable]
    public IStringProperty BESTHFDSUB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KLANTLOGIN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLSCANCODE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BASBOEKEN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty OVNOSHOW { get; set; }
    [WinSpiritTable]
    public IBooleanProperty RESTINFUST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KWALCODMEE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PRIJSSTEXP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOTMINPRS2 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty IBASISINK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTARTNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty REALKWEK { get; set; }
    [WinSpiritTable]
    public IIntegerProperty PARTIJFILT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTBARCODE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ETBARCODE { get; set; }
    [WinSpiritTable]
    public IStringProperty BARCODE { get; set; }
    [WinSpiritTable]
    public IStringProperty EXFINDEBNR { get; set; }
    [WinSpiritTable]
    public IMemoProperty LIJSTORDNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty USELISTORDNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOSTICKPICK { get; set; }
    [WinSpiritTable]
    public IIntegerProperty AANBSTAFFL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSMOET { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTBESTOMS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOTBOX { get; set; }
    [WinSpiritTable]
    public IStringProperty BETCONDID { get; set; }
    [WinSpiritTable]
    public IStringProperty FINCODE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty TELEEMFUST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MINPRSLOCK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKALWAYS { get; set; }
    [WinSpiritTable]
    public IStringProperty PICKLAYOUT { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty KENTEKEN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ONGUARDINC { get; set; }
    [WinSpiritTable]
    public IDoubleProperty ONGUARDLIM { get; set; }
    [WinSpiritTable]
    public IBooleanProperty TEMPLATE { get; set; }
    [WinSpiritTable]
    public IStringProperty DEFEANCODE { get; set; }
    [WinSpiritTable]
    public IStringProperty LEVEANCODE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PARTIJDAG { get; set; }
    [WinSpiritTable]
    public IIntegerProperty FACTUURMAX { get; set; }
    [WinSpiritTable]
    public IBooleanProperty F3NOSHOW { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ClusterGateDock { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOMINPOST { get; set; }
    [WinSpiritTable]
    public IMemoProperty EMAILBODY { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FACTPRINT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VOORGRPOPS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FACTFAX { get; set; }
    [WinSpiritTable]
    public IBooleanProperty REALARTNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ARTOPSLSRT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SUBVEILCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty HTMLBODY { get; set; }
    [WinSpiritTable]
    public IMemoProperty PICKTEXT { get; set; }
    [WinSpiritTable(2)]
    public IBooleanProperty USESTOPSL { get; set; }
    [WinSpiritTable]
    public IShortProperty STOPSLCENT { get; set; }
    [WinSpiritTable]
    public IDoubleProperty STOPSLPERC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty HIDEONDERW { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTPAKLNR { get; set; }
    [WinSpiritTable]
    public IIntegerProperty TEMPID { get; set; }
    [WinSpiritTable]
    public IStringProperty NEWSPAGE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBBINNEN { get; set; }
    [WinSpiritTable]
    public IIntegerProperty AVOERCODFV { get; set; }
    [WinSpiritTable]
    public IBooleanProperty URLSTUREN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOAUTOVERP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty USESTOPSLA { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PRTVNDG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty CREDITRDN { get; set; }
    [WinSpiritTable]
    public IIntegerProperty FCTMAXDGN { get; set; }
    [WinSpiritTable]
    public IDoubleProperty DRBKLMT { get; set; }
    [WinSpiritTable]
    public IDoubleProperty DRBKSTND { get; set; }
    [WinSpiritTable]
    public IIntegerProperty PARTIJDGN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MOETVERZ { get; set; }
    [WinSpiritTable]
    public IIntegerProperty TELEVRDOPS { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty LIJNKKAFD { get; set; }
    [WinSpiritTable]
    public IStringProperty LIJNKKBERC { get; set; }
    [WinSpiritTable]
    public IStringProperty BVLNEANCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SENDGROUPS { get; set; }
    [WinSpiritTable]
    public IStringProperty VEILGEB { get; set; }
    [WinSpiritTable]
    public IStringProperty VEILWW { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTNADBY { get; set; }
    [WinSpiritTable]
    public IStringProperty MNDTID { get; set; }
    [WinSpiritTable]
    public IDateProperty MNDTSIG { get; set; }
    [WinSpiritTable]
    public IStringProperty IBAN { get; set; }
    [WinSpiritTable]
    public IStringProperty BIC { get; set; }
    [WinSpiritTable]
    public IShortProperty PRIJSGRP_B { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MOETINCASS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTBESTID { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SPECARTOPS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTIMDKK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FACTAUTOEX { get; set; }
    [WinSpiritTable]
    public IBooleanProperty HKLNTMAIL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTLEVCOD { get; set; }
    [WinSpiritTable]
    public IStringProperty LEVAFDEEL { get; set; }
    [WinSpiritTable]
    public IStringProperty KLANTCODE { get; set; }
    [WinSpiritTable]
    public IStringProperty MAILLAY { get; set; }
    [WinSpiritTable]
    public IStringProperty WEBSHOPLAY { get; set; }
    [WinSpiritTable]
    public IStringProperty WEBSERVLAY { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOBEVMAIL { get; set; }
    [WinSpiritTable]
    public IStringProperty LASTORDNR { get; set; }
    [WinSpiritTable]
    public IDateTimeProperty LASTORDNRT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty LEEGSGMNT { get; set; }
    [WinSpiritTable]
    public IDateTimeProperty MODIFYTIME { get; set; }
    [WinSpiritTable]
    public IDateTimeProperty EXPORTTIME { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOHISTSHOW { get; set; }
    [WinSpiritTable]
    public IIntegerProperty TELESTAF { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTARTEXP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VERDNULINK { get; set; }
    [WinSpiritTable]
    public IIntegerProperty CREDITS { get; set; }
    [WinSpiritTable]
    public IDateTimeProperty CREDLOGIN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ISIMPRTDEB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOPRINTAD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KWDVERZ { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EXPORTSKIP { get; set; }
    [WinSpiritTable]
    public IStringProperty VOLDRAGER { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BESTNOT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PREKOLLI { get; set; }
    [WinSpiritTable]
    public IIntegerProperty PTNRTOSCAN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SUBNIETMEE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTHPPAKNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTSHIPNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTDEFORD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTTEMPCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTLVH { get; set; }
    [WinSpiritTable]
    public IStringProperty GLNCODE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOCTRLB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VASTHOUDEN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty TIMERPAKL { get; set; }
    [WinSpiritTable]
    public ITimeProperty WSLEVER { get; set; }
    [WinSpiritTable]
    public ITimeProperty WSBESTEL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOPICKPAK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DBINKVERK { get; set; }
    [WinSpiritTable]
    public IMemoProperty LEVEROPMRK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty USEBARCINT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSGROTEPIC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ISINCLBTW { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ARTFOTOMEE { get; set; }
    [WinSpiritTable(2)]
    public IStringProperty PCKMLAYOUT { get; set; }
    [WinSpiritTable]
    public IStringProperty TRANSNOTE { get; set; }
    [WinSpiritTable]
    public IStringProperty IMPRTDEB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ONEWEBVERD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BBVERREK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty IKLOKPRS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOBESTSUBK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOVOORSUBK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FSETDELDAT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLNET6PLNR { get; set; }
    [WinSpiritTable]
    public IStringProperty DEBMOBIEL { get; set; }
    [WinSpiritTable]
    public IDateTimeProperty CREATIEDAT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MVERTREK { get; set; }
    [WinSpiritTable]
    public IStringProperty ALTKWEKCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PARTIJOOKX { get; set; }
    [WinSpiritTable]
    public IBooleanProperty REALPTYDAT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ESTDELWKNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOMODINFO { get; set; }
    [WinSpiritTable]
    public IStringProperty KVKNUMMER { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INKPROMB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty LOGVERLGN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INTBARC22 { get; set; }
    [WinSpiritTable]
    public ITimeProperty ORDTIJD { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty CTRLBAFD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DEBDBKN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ORGPRPRINT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ISSECURED { get; set; }
    [WinSpiritTable]
    public IDoubleProperty SECLIMIT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTAFD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PRALSORGPR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MIDDELINK { get; set; }
    [WinSpiritTable]
    public IDateProperty SECDATUM { get; set; }
    [WinSpiritTable]
    public IStringProperty SECOPMERK { get; set; }
    [WinSpiritTable]
    public IDoubleProperty VEILPERC { get; set; }
    [WinSpiritTable]
    public IDoubleProperty OMZPERC { get; set; }
    [WinSpiritTable]
    public IDoubleProperty OMZEURO { get; set; }
    [WinSpiritTable]
    public IDoubleProperty OPENPERC { get; set; }
    [WinSpiritTable]
    public IDoubleProperty LOONBOX { get; set; }
    [WinSpiritTable]
    public IDoubleProperty OVERHEAD { get; set; }
    [WinSpiritTable]
    public IDoubleProperty INKOMZET { get; set; }
    [WinSpiritTable]
    public IStringProperty SUBROUTE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOSTOPSL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOOPTOTAAL { get; set; }
    [WinSpiritTable]
    public IStringProperty WSUSERID { get; set; }
    [WinSpiritTable]
    public IStringProperty USERID { get; set; }
    [WinSpiritTable]
    public IIntegerProperty TRANSPID { get; set; }
    [WinSpiritTable]
    public IStringProperty DAGBESTCOD { get; set; }
    [WinSpiritTable]
    public IStringProperty CCBESTCOD { get; set; }
    [WinSpiritTable]
    public IStringProperty BESTCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty CREATEBEST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOAGOPSL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLORDEFWS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ADVIESMEE { get; set; }
    [WinSpiritTable]
    public IDoubleProperty KARHOOGTE { get; set; }
    [WinSpiritTable]
    public IMemoProperty ACTMINFO { get; set; }
    [WinSpiritTable]
    public IMemoProperty INFO { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PDASTAFFEL { get; set; }
    [WinSpiritTable]
    public IStringProperty VEILORDNR { get; set; }
    [WinSpiritTable]
    public IDateTimeProperty LVSTOPAUTO { get; set; }
    [WinSpiritTable]
    public IStringProperty IBANKNAAM { get; set; }
    [WinSpiritTable]
    public IStringProperty PICKLAY2 { get; set; }
    [WinSpiritTable]
    public IDoubleProperty MARGEEURO { get; set; }
    [WinSpiritTable]
    public IDoubleProperty MARGEPERC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty GEBKOLOPS { get; set; }
    [WinSpiritTable]
    public IStringProperty PROPCONF { get; set; }
    [WinSpiritTable]
    public IStringProperty EANCODE { get; set; }
    [WinSpiritTable]
    public IDoubleProperty RENTEJAAR { get; set; }
    [WinSpiritTable]
    public IStringProperty AVALANCHE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty AVALEXPORT { get; set; }
    [WinSpiritTable]
    public IStringProperty AVALCAT { get; set; }
    [WinSpiritTable]
    public IDateProperty CREDITEND { get; set; }
    [WinSpiritTable]
    public IIntegerProperty EKTTIJDKEY { get; set; }
    [WinSpiritTable]
    public IStringProperty AFPICKSTK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FACTVERP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ADVPRIJS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MODPAKLIST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PARTIJDEL { get; set; }
    [WinSpiritTable]
    public IStringProperty VLBARC { get; set; }
    [WinSpiritTable]
    public IStringProperty DEFKARLOC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSNIETONDW { get; set; }
    [WinSpiritTable]
    public IIntegerProperty PUNTEN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VERZBASPRS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty XODOYNU { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSPACKING { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSETINHBOS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty UNITCODE3 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty HANDPRIJS { get; set; }
    [WinSpiritTable]
    public ITimeProperty WSBESTEL2 { get; set; }
    [WinSpiritTable]
    public ITimeProperty WSLEVER2 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOFUSTBER { get; set; }
    [WinSpiritTable]
    public IIntegerProperty WSGRPCOD { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty GLNADRES { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty GLNPOSTADR { get; set; }
    [WinSpiritTable]
    public IStringProperty GLNLEVADR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty UITSHLAND { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ETRDPRSUC1 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ALARTGRPCK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTNOS123 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty CALCHFUST { get; set; }
    [WinSpiritTable]
    public IStringProperty WSPREFOPM { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBPRESALE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSPREFIX { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOKKVERP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBCREDIT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBOPENPST { get; set; }
    [WinSpiritTable]
    public IStringProperty AANWEBPAGE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBINKDAT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ET73IPV71 { get; set; }
    [WinSpiritTable]
    public IIntegerProperty BOXKOLLIST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTOMSOPM { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty PDACCAFD { get; set; }
    [WinSpiritTable]
    public IIntegerProperty LEVERTIJD { get; set; }
    [WinSpiritTable]
    public IStringProperty AANLAYOUT { get; set; }
    [WinSpiritTable]
    public IMemoProperty INPAKNOT { get; set; }
    [WinSpiritTable]
    public IDoubleProperty KREDLIMINF { get; set; }
    [WinSpiritTable]
    public IShortProperty KPSTAFFEL { get; set; }
    [WinSpiritTable]
    public IShortProperty PR2STAFFEL { get; set; }
    [WinSpiritTable]
    public IShortProperty PR3STAFFEL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EINDCHECK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PODOOSVUL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DOOSVUL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DOOSVULORD { get; set; }
    [WinSpiritTable]
    public IIntegerProperty STICKERAAR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSINHKOLLI { get; set; }
    [WinSpiritTable]
    public IDoubleProperty LIJNTPK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSVERDBARC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKEKT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty HKLNTFHIST { get; set; }
    [WinSpiritTable]
    public IDoubleProperty EKTOPSPERC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBORDOVER { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KGINCGR { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty AVKKAFD { get; set; }
    [WinSpiritTable]
    public IStringProperty AVKKBERC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSVOORMEE { get; set; }
    [WinSpiritTable]
    public IStringProperty EXCELPAKLAY { get; set; }
    [WinSpiritTable]
    public IStringProperty DOOSVULFC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSINKMEE { get; set; }
    [WinSpiritTable]
    public IDateTimeProperty NWSBEXPORT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBORDPRS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBORDBEST { get; set; }
    [WinSpiritTable]
    public IStringProperty INCOTERM { get; set; }
    [WinSpiritTable]
    public IStringProperty ORDERBLAY { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTINKGKO { get; set; }
    [WinSpiritTable]
    public IStringProperty LATIT { get; set; }
    [WinSpiritTable]
    public IStringProperty LONGIT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EXTKLANT { get; set; }
    [WinSpiritTable]
    public IStringProperty WEBBESTLAY { get; set; }
    [WinSpiritTable]
    public IIntegerProperty AFLEVTIJD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PARTIJDAT { get; set; }
    [WinSpiritTable]
    public IIntegerProperty CENTAFROND { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EINDPRIJS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EXPORTFL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DELSUB { get; set; }
    [WinSpiritTable]
    public IStringProperty WSBEVAFZ { get; set; }
    [WinSpiritTable]
    public IMemoProperty WSVOOROPM { get; set; }
    [WinSpiritTable]
    public IIntegerProperty FCTDBKEXP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty RETPRIJZEN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SELSUBFACT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty IBPINET { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MONCEAU { get; set; }
    [WinSpiritTable]
    public IStringProperty HOMECOMP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BWSINTERVE { get; set; }
    [WinSpiritTable]
    public IStringProperty WINKELNR { get; set; }
    [WinSpiritTable]
    public IMemoProperty LEVSTOPRED { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTESCAPE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NIETDRBKN { get; set; }
    [WinSpiritTable]
    public IDoubleProperty USERKOSTEN { get; set; }
    [WinSpiritTable]
    public IDoubleProperty USERCOMMISSIE { get; set; }
    [WinSpiritTable]
    public IShortProperty FLPRSTKTYP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSVEILCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSEXINK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSONTVORD { get; set; }
    [WinSpiritTable]
    public IStringProperty EKTEXTIDEN { get; set; }
    [WinSpiritTable]
    public IStringProperty VOLDRGR2 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSPRSSTEEL { get; set; }
    [WinSpiritTable]
    public IStringProperty LEVUSER { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty PRYSLAYOUT { get; set; }
    [WinSpiritTable(1)]
    public IBooleanProperty HFDRDONLY { get; set; }
    [WinSpiritTable]
    public IStringProperty EXTLEVLOC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSCELTRANS { get; set; }
    [WinSpiritTable]
    public IStringProperty IBESTPRDEB { get; set; }
    [WinSpiritTable]
    public IStringProperty AANVLEVCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VROEGBEST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PRNTGEPRSD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty TOEGANGWS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBEINDPRS { get; set; }
    [WinSpiritTable]
    public IStringProperty WSSUPEAN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WWBEVESTIG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SEPAREPEAT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SEPAFIRSTS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSKARLAAG { get; set; }
    [WinSpiritTable]
    public IShortProperty EKTFUSTMEE { get; set; }
    [WinSpiritTable]
    public IShortProperty PRSPRINTER { get; set; }
    [WinSpiritTable]
    public IIntegerProperty LEVERDAGEN { get; set; }
    [WinSpiritTable]
    public IStringProperty WSPRODSCHM { get; set; }
    [WinSpiritTable]
    public IStringProperty HOOFDDEBAB { get; set; }
    [WinSpiritTable]
    public IIntegerProperty INVOICTYPE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EXCODEEAN { get; set; }
    [WinSpiritTable]
    public IIntegerProperty WSDATTYPE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSVEALSBOS { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty DOOSLAYOUT { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty KARLAYOUT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBPRSAKK { get; set; }
    [WinSpiritTable]
    public IIntegerProperty WSTYPE { get; set; }
    [WinSpiritTable]
    public IIntegerProperty WSLEVDAGEN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty CODEBARTNR { get; set; }
    [WinSpiritTable]
    public IStringProperty WSLEVNAAM { get; set; }
    [WinSpiritTable]
    public IIntegerProperty AVFUSTHAND { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSSENDLEV { get; set; }
    [WinSpiritTable]
    public IStringProperty CSVLAYOUT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty AUTOCSVMAIL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSNODESADV { get; set; }
    [WinSpiritTable]
    public IStringProperty RETAILDEB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MUSTACCRD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VRDVERTREK { get; set; }
    [WinSpiritTable]
    public IStringProperty DEFDOOSLOC { get; set; }
    [WinSpiritTable]
    public IStringProperty PRYSPICK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FACTKKVERP { get; set; }
    [WinSpiritTable]
    public IIntegerProperty WSLEVERVWD { get; set; }
    [WinSpiritTable]
    public IStringProperty WSLEVERVWDIP { get; set; }
    [WinSpiritTable]
    public IDateTimeProperty WSLEVERVWDDATUM { get; set; }
    [WinSpiritTable]
    public IBooleanProperty TRANSKIEZEN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTEXTOPM { get; set; }
    [WinSpiritTable]
    public IMemoProperty NOTITIE2 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SPECBEST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty STCKRDEBART { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DBKNOFACT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MOETTRANS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty HFDFIND { get; set; }
    [WinSpiritTable]
    public IShortProperty HANDCOD { get; set; }
    [WinSpiritTable(2)]
    public IBooleanProperty FINBTW { get; set; }
    [WinSpiritTable]
    public IMemoProperty REDPARAMS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SEPAETEID { get; set; }
    [WinSpiritTable]
    public IStringProperty INVFACTPRE { get; set; }
    [WinSpiritTable]
    public IStringProperty INVBGM380 { get; set; }
    [WinSpiritTable]
    public IMemoProperty INVREGTXT { get; set; }
    [WinSpiritTable]
    public IMemoProperty INVPMDTXT { get; set; }
    [WinSpiritTable]
    public IMemoProperty INVSINTXT { get; set; }
    [WinSpiritTable]
    public IMemoProperty INVSURTXT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSOPBET { get; set; }
    [WinSpiritTable]
    public IMemoProperty VERDSTKTXT { get; set; }
    [WinSpiritTable]
    public IDoubleProperty KOOPLIM { get; set; }
    [WinSpiritTable]
    public IDoubleProperty KOOPLIMBES { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SHOWKLWEB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOKWEKFACT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOBUYREST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOAANBKOL { get; set; }
    [WinSpiritTable]
    public IShortProperty ORDDATDAG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ZENDKVKPRS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PRSKAAL { get; set; }
    [WinSpiritTable]
    public IMemoProperty FACTNOT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty TRANSCHECK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSTSTUREN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOLEVVWD { get; set; }
    [WinSpiritTable]
    public IStringProperty FINBTWLF { get; set; }
    [WinSpiritTable]
    public IIntegerProperty WSHANDTYPE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSHANDUSED { get; set; }
    [WinSpiritTable]
    public IStringProperty XLSORDBLAY { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FACTKPLXML { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTCOLOR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSBESTALL { get; set; }
    [WinSpiritTable]
    public IStringProperty DESADVNR { get; set; }
    [WinSpiritTable]
    public IStringProperty INVOICPRE { get; set; }
    [WinSpiritTable]
    public IMemoProperty CMROPMERK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FCTMAILDEL { get; set; }
    [WinSpiritTable]
    public IStringProperty LAADLAYOUT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PARTIJPRIJS2 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BSTVERTREK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BESTORDDAT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BESTORDVER { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VERDDATWS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VERDORDNR { get; set; }
    [WinSpiritTable]
    public IStringProperty TVPRSCFG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KLANTVANPC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ETBESTPART { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSPERSTEEL { get; set; }
    [WinSpiritTable]
    public IStringProperty PCHOOFDDEB { get; set; }
    [WinSpiritTable]
    public IStringProperty WSSUPGLN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSLANDNL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty HASAANVOER { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTARTTXT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTKARNR { get; set; }
    [WinSpiritTable]
    public IDoubleProperty LYNKREDLIM { get; set; }
    [WinSpiritTable]
    public IShortProperty DAGKOPKEY { get; set; }
    [WinSpiritTable]
    public IBooleanProperty CLEXPORT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty CMRPRINTEN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSAVKOPID { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MONITOR { get; set; }
    [WinSpiritTable]
    public IShortProperty UITLEVDAG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSBESTINAC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSBSTORDN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FCTNODEL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty AUTOEFACT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KWDVERDB { get; set; }
    [WinSpiritTable]
    public IShortProperty WSPARTMIN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSVDNOEKT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTFEATCD { get; set; }
    [WinSpiritTable(1)]
    public IBooleanProperty EKTVEIL3 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EXBVDOMSCH { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EXBVDPRNT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOVRAAGDEB { get; set; }
    [WinSpiritTable]
    public IShortProperty WSPRODGROUP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ALTIJDCON { get; set; }
    [WinSpiritTable]
    public IDoubleProperty USERCOMMPC { get; set; }
    [WinSpiritTable]
    public IStringProperty DEFLAADR { get; set; }
    [WinSpiritTable]
    public IStringProperty AFWLAADR { get; set; }
    [WinSpiritTable]
    public IShortProperty FUSTAOPFAC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSNEWPARC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSLEEGORD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTEXVRDID { get; set; }
    [WinSpiritTable]
    public IMemoProperty FLEUREXPAD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSEXARTBAR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FACTCMR { get; set; }
    [WinSpiritTable(1)]
    public IIntegerProperty FACTHAND { get; set; }
    [WinSpiritTable]
    public IStringProperty NEXTBARC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BARCISEAN { get; set; }
    [WinSpiritTable]
    public IShortProperty LEVERSTAFF { get; set; }
    [WinSpiritTable]
    public IShortProperty OPHAALSTAF { get; set; }
    [WinSpiritTable]
    public IShortProperty KWDPTYBT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SUBWELKWD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSKRLAAGFH { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KPLWIJZIG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KPLOVRZCHT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KPLHFDKLNT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSBSTGRPN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTORDNRBY { get; set; }
    [WinSpiritTable]
    public IStringProperty FCTPAKOND { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DBKOPARPRS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSKALEPRS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ACCEINDPRS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOPTMXDGN { get; set; }
    [WinSpiritTable]
    public IIntegerProperty DEBCAT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FCTMAILPAK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FCTPAKSUB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PARTVEMOET { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ARTBARVERD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DOORBZFUST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SHOWEXTVRD { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty LGTAAL { get; set; }
    [WinSpiritTable]
    public IStringProperty ORDBEXLAY { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTPARTYNR { get; set; }
    [WinSpiritTable]
    public IIntegerProperty ROUTEVOLG { get; set; }
    [WinSpiritTable]
    public IIntegerProperty FUSTVERWRK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTRFFIRN { get; set; }
    [WinSpiritTable]
    public IStringProperty AFWEAN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTFTXACB { get; set; }
    [WinSpiritTable]
    public IShortProperty EINDPRSOVR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MAKEARTBAR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKSUB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKOPM { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTGLN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BESTCACHE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSSENDLVNM { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FACTVERZDT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FSEKTOPM { get; set; }
    [WinSpiritTable]
    public IStringProperty ORDBBEXLAY { get; set; }
    [WinSpiritTable]
    public IStringProperty FACTEXPLAY { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSEXTFUST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSSTBESTRD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSSTBESTSV { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOPCKTIMER { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PCKTDZEND { get; set; }
    [WinSpiritTable]
    public IStringProperty ALARMCODE { get; set; }
    [WinSpiritTable]
    public IStringProperty WSLAAGCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTKWEKEAN { get; set; }
    [WinSpiritTable]
    public IShortProperty HUBCODE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FUSTEMVPL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FUSTEMAVPL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FUSTMVVPL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FUSTMVAVPL { get; set; }
    [WinSpiritTable]
    public IStringProperty FUSTVERDEB { get; set; }
    [WinSpiritTable]
    public IStringProperty FUSTVERORD { get; set; }
    [WinSpiritTable]
    public IIntegerProperty WSLFSTTYPE { get; set; }
    [WinSpiritTable]
    public IIntegerProperty AVALOC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty AVANOEXP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty HANDALSVE { get; set; }
    [WinSpiritTable]
    public IShortProperty LEVDAG { get; set; }
    [WinSpiritTable]
    public IShortProperty INKDAG { get; set; }
    [WinSpiritTable]
    public IShortProperty PRODDAG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DVEINDCHK { get; set; }
    [WinSpiritTable]
    public IDateProperty TIMERODPRC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSPREBAND { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBINHBINH { get; set; }
    [WinSpiritTable]
    public IIntegerProperty BESTCOLOR { get; set; }
    [WinSpiritTable]
    public IStringProperty PRICNADIPD { get; set; }
    [WinSpiritTable]
    public IStringProperty PRICNADDES { get; set; }
    [WinSpiritTable]
    public IBooleanProperty IMDBXY3 { get; set; }
    [WinSpiritTable]
    public IDateProperty DOOSDATE { get; set; }
    [WinSpiritTable]
    public IShortProperty DOOSNR { get; set; }
    [WinSpiritTable]
    public IStringProperty PRICATBGM9 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NODEBINOPM { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTPIASA { get; set; }
    [WinSpiritTable]
    public IStringProperty VERFSTVRD { get; set; }
    [WinSpiritTable]
    public IShortProperty KARNR { get; set; }
    [WinSpiritTable]
    public IDateProperty KARDATE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FSPARTIJNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INVARTBARC { get; set; }
    [WinSpiritTable]
    public IStringProperty PRILANDCOD { get; set; }
    [WinSpiritTable]
    public IStringProperty CCBESTSUB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ISLIJNDEB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty AUTOKWD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PRICATMOD { get; set; }
    [WinSpiritTable]
    public IStringProperty CREDDEB { get; set; }
    [WinSpiritTable]
    public IStringProperty CREDORD { get; set; }
    [WinSpiritTable]
    public IIntegerProperty DESADVGS1 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSSCANCODE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ETAANBTN { get; set; }
    [WinSpiritTable]
    public IStringProperty FCTEXPLAY2 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSBESTVIS { get; set; }
    [WinSpiritTable]
    public IStringProperty LIJNREPORT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty AANVKVVPR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SPLITS3DBF { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INCASMAIL { get; set; }
    [WinSpiritTable]
    public IStringProperty AVOERVIA { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSORDDAT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ET7LDVERTD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty CREDMAIL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DVOPMRK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty HANDVERP { get; set; }
    [WinSpiritTable]
    public IMemoProperty INVOICDIR { get; set; }
    [WinSpiritTable]
    public IMemoProperty PRICATDIR { get; set; }
    [WinSpiritTable]
    public IMemoProperty PRICINVDIR { get; set; }
    [WinSpiritTable]
    public IStringProperty CIFPRSDEB { get; set; }
    [WinSpiritTable]
    public IStringProperty FOBPRSDEB { get; set; }
    [WinSpiritTable]
    public IIntegerProperty VERDSTICNO { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOFUSTCRED { get; set; }
    [WinSpiritTable]
    public IStringProperty LANDCODE2 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BTWTWEE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOHERVVOOR { get; set; }
    [WinSpiritTable]
    public IIntegerProperty DEFPRIOID { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EXREALPTYD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOFUSTMOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOBOEKPLAN { get; set; }
    [WinSpiritTable]
    public IIntegerProperty PICKKLEUR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSVEILFUST { get; set; }
    [WinSpiritTable]
    public IStringProperty FUSTVALKRS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FCTSCBOX { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SUBEXTIDEN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKORDNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PRICATFACT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INVOICFACT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBNOAANT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WELPICKHK { get; set; }
    [WinSpiritTable]
    public IIntegerProperty ARTBARTYPE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty CTRLBOPM { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DEBWS { get; set; }
    [WinSpiritTable]
    public IShortProperty WEBBETID { get; set; }
    [WinSpiritTable]
    public IIntegerProperty LOCTYPE { get; set; }
    [WinSpiritTable]
    public IIntegerProperty LOCVOLGNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty LEVBESTMOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MINPRS2LCK { get; set; }
    [WinSpiritTable]
    public IShortProperty VRDPRTNR { get; set; }
    [WinSpiritTable]
    public IIntegerProperty PICKPRIO { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ETFHEANCP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ETFHORDNR { get; set; }
    [WinSpiritTable(1)]
    public IBooleanProperty BESTPREFIX { get; set; }
    [WinSpiritTable(1)]
    public IBooleanProperty WEBSHOP3 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FACTACC { get; set; }
    [WinSpiritTable]
    public IMemoProperty DESADVRFVN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSBESTPRS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FUSTFACTNP { get; set; }
    [WinSpiritTable]
    public IIntegerProperty KORTTRAJID { get; set; }
    [WinSpiritTable]
    public IDateProperty KORTRAJDAT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FLNETKWEK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKHANDL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ETGEBRKOL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VEILFUSTAW { get; set; }
    [WinSpiritTable]
    public IStringProperty ACCFCTDEB { get; set; }
    [WinSpiritTable]
    public IStringProperty ACCFCTORD { get; set; }
    [WinSpiritTable]
    public IStringProperty CMRREPORT { get; set; }
    [WinSpiritTable]
    public IShortProperty CMRPRINTER { get; set; }
    [WinSpiritTable]
    public IDoubleProperty LIJNTPKMAX { get; set; }
    [WinSpiritTable]
    public IDoubleProperty LIJNTPKPER { get; set; }
    [WinSpiritTable]
    public IBooleanProperty HERPORGPRT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty OGEXCSUB { get; set; }
    [WinSpiritTable]
    public IShortProperty TRANSVAST1 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSVERDHAND { get; set; }
    [WinSpiritTable]
    public IBooleanProperty LOSFUST { get; set; }
    [WinSpiritTable]
    public IStringProperty FACTOND { get; set; }
    [WinSpiritTable]
    public IShortProperty TRANSVAST2 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOTRSPLAN { get; set; }
    [WinSpiritTable]
    public IShortProperty FACTPRTR { get; set; }
    [WinSpiritTable]
    public IStringProperty ACCFSTDEB { get; set; }
    [WinSpiritTable]
    public IStringProperty ACCFSTORD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOMINAFN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PAKAUTOPO { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FUSTHRVPL { get; set; }
    [WinSpiritTable]
    public IIntegerProperty ETEINDTYPE { get; set; }
    [WinSpiritTable]
    public IDoubleProperty EKTKLOPPER { get; set; }
    [WinSpiritTable]
    public IDoubleProperty EKTKLOPBED { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ALLEVPICK { get; set; }
    [WinSpiritTable]
    public IStringProperty CCPRSCFG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOAUTDOORB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ETEINDKLTN { get; set; }
    [WinSpiritTable]
    public IDoubleProperty MAXCONTANT { get; set; }
    [WinSpiritTable]
    public IDateProperty NOLEVSTPDT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSNOFUST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ISINSTDEB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty CALCTOTTAR { get; set; }
    [WinSpiritTable]
    public IMemoProperty WS2MELDING { get; set; }
    [WinSpiritTable]
    public IShortProperty EKTAANT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSEMOVAOPM { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSEMOVAORD { get; set; }
    [WinSpiritTable]
    public IIntegerProperty FLNETINKTP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VNDPRODG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKNOOPN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ETSENDMARK { get; set; }
    [WinSpiritTable]
    public IShortProperty FCTPRTDGTP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty TRANSPACC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty OMBOSHAND { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ALLEENONDW { get; set; }
    [WinSpiritTable]
    public IMemoProperty PRBESTTYPE { get; set; }
    [WinSpiritTable]
    public IMemoProperty PRVERDTYPE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty HIDEAANBV { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTSHIPUNZ { get; set; }
    [WinSpiritTable]
    public IShortProperty BINDAGKORT { get; set; }
    [WinSpiritTable]
    public IDoubleProperty BINPERKORT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBLEVTIJD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSKOLCONV { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BESTBASIS { get; set; }
    [WinSpiritTable]
    public IIntegerProperty FOTOEKTTYP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty CCEXFUST { get; set; }
    [WinSpiritTable]
    public IStringProperty PCOPSLDEB { get; set; }
    [WinSpiritTable]
    public ILongProperty ORDREGNR { get; set; }
    [WinSpiritTable]
    public IShortProperty ORDREGNRMX { get; set; }
    [WinSpiritTable]
    public IStringProperty VERKAGENT { get; set; }
    [WinSpiritTable]
    public IIntegerProperty NOPICKTIJD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty HKMAILVERK { get; set; }
    [WinSpiritTable]
    public IStringProperty ETNOTPARTY { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTINHBOS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BDEBARTGRP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ARTBNWNOID { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WW24UUR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KALEBOEKEN { get; set; }
    [WinSpiritTable]
    public IStringProperty SOFTWARE { get; set; }
    [WinSpiritTable]
    public IStringProperty TUSSENUIT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INACTIEF { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOPICK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKPRINT { get; set; }
    [WinSpiritTable]
    public IIntegerProperty WSBESTELWW { get; set; }
    [WinSpiritTable]
    public IIntegerProperty WSVOORWW { get; set; }
    [WinSpiritTable]
    public IShortProperty ET7LDCORDT { get; set; }
    [WinSpiritTable]
    public IStringProperty INTKOSTPLT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSPTDTTOEK { get; set; }
    [WinSpiritTable]
    public IShortProperty VESTIGING { get; set; }
    [WinSpiritTable]
    public IBooleanProperty RESTBARCOD { get; set; }
    [WinSpiritTable]
    public IStringProperty STAND { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BOXPTY { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSVERDDNU { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PCKVRGAANT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSHDEBHIDE { get; set; }
    [WinSpiritTable]
    public IStringProperty VRKGEBIED { get; set; }
    [WinSpiritTable]
    public IIntegerProperty STICDOOSTP { get; set; }
    [WinSpiritTable]
    public IShortProperty PCKPRSPRNT { get; set; }
    [WinSpiritTable]
    public IShortProperty BASPRSTYPE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSPAYFIRST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ALLFUSTVERP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ALLINPFST { get; set; }
    [WinSpiritTable]
    public IDoubleProperty CREDBEDRAG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VRGVRTKDAG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ISSUBDEB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DBVVPARTNR { get; set; }
    [WinSpiritTable(1)]
    public IShortProperty DEBFINGRP { get; set; }
    [WinSpiritTable(1)]
    public IBooleanProperty XMLPRODKOP { get; set; }
    [WinSpiritTable(1)]
    public IBooleanProperty XMLTRANHEF { get; set; }
    [WinSpiritTable(1)]
    public IBooleanProperty XMLPROMHEF { get; set; }
    [WinSpiritTable(1)]
    public IBooleanProperty XMLEMBSTAT { get; set; }
    [WinSpiritTable(1)]
    public IBooleanProperty XMLEMBHUUR { get; set; }
    [WinSpiritTable]
    public IStringProperty HIDES98VAL { get; set; }
    [WinSpiritTable]
    public IDoubleProperty MAXINCREG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOVERDIDVP { get; set; }
    [WinSpiritTable]
    public IShortProperty AANVVIA { get; set; }
    [WinSpiritTable]
    public IIntegerProperty AANVRGCODE { get; set; }
    [WinSpiritTable]
    public IStringProperty ACTMAILW3 { get; set; }
    [WinSpiritTable]
    public IStringProperty CONVEILDEB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOXOVRDTEL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKFACT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DVSUBKLNT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOKOPERSNR { get; set; }
    [WinSpiritTable]
    public IStringProperty CLOCKTSUBJ { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PRNTPERSUB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DOOSSUB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BOXPRINT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DVEINDKLNT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSXNOSHOW { get; set; }
    [WinSpiritTable]
    public IBooleanProperty MEEOPLINE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTBARCBT { get; set; }
    [WinSpiritTable]
    public IStringProperty PCBSTHFDEB { get; set; }
    [WinSpiritTable]
    public IStringProperty PCBSTOPSEB { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty PRSCNFBEST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BESTPVERL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ORDBEVBUT { get; set; }
    [WinSpiritTable]
    public IShortProperty INPAKTYPE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FUSTVERPOR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FUSTVERPVW { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBFAV { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKKWDI { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ETUC3KOL { get; set; }
    [WinSpiritTable]
    public ILongProperty KOSTPROFID { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NITELSNEL { get; set; }
    [WinSpiritTable]
    public IIntegerProperty OPSLAGC { get; set; }
    [WinSpiritTable]
    public IDoubleProperty OPSLAGPERC { get; set; }
    [WinSpiritTable]
    public IIntegerProperty OPSPRECT { get; set; }
    [WinSpiritTable]
    public IDoubleProperty OPSLPERC2 { get; set; }
    [WinSpiritTable]
    public IIntegerProperty STAFFELKEY { get; set; }
    [WinSpiritTable]
    public IShortProperty MAXPICK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NONFC { get; set; }
    [WinSpiritTable]
    public IStringProperty WSTKMSTLOC { get; set; }
    [WinSpiritTable]
    public ITimeProperty TVEXTRATYD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VRDSTUKSVE { get; set; }
    [WinSpiritTable]
    public IStringProperty PCOPSLDEB2 { get; set; }
    [WinSpiritTable]
    public IStringProperty PCOPSLDEB3 { get; set; }
    [WinSpiritTable]
    public IStringProperty PCOPSLDEB4 { get; set; }
    [WinSpiritTable]
    public IStringProperty PCOPSLDEB5 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ET7EFCTBVN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBVERTMIN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DOOSOPM { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NRPERSUB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PARTIJDEB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ALTKMLIST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BARCODSCAN { get; set; }
    [WinSpiritTable]
    public IStringProperty FACTINFO { get; set; }
    [WinSpiritTable]
    public IBooleanProperty CREDITAANV { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKNIETEL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EXVERDBAR { get; set; }
    [WinSpiritTable(2)]
    public IStringProperty INVBTWPREF { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOBESTVERP { get; set; }
    [WinSpiritTable]
    public IStringProperty OWNERNAAM { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BINBIJDOOR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BESTFXPRNA { get; set; }
    [WinSpiritTable]
    public IIntegerProperty BCPRIO { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBHBEST { get; set; }
    [WinSpiritTable]
    public IIntegerProperty MAXPOKOLLI { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INVNOOPEN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FDEKTWCCON { get; set; }
    [WinSpiritTable]
    public IShortProperty DEBTYPEID { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FUSTNOVERK { get; set; }
    [WinSpiritTable]
    public IStringProperty OKPLLAYOUT { get; set; }
    [WinSpiritTable]
    public IIntegerProperty INHOPSKEY { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ET7AGKOPER { get; set; }
    [WinSpiritTable]
    public IBooleanProperty TVPICKBLK { get; set; }
    [WinSpiritTable]
    public IDoubleProperty VOLFACTOR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKPRINTS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty RESTFUST { get; set; }
    [WinSpiritTable]
    public IIntegerProperty ORDSORDNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty OPTIMER { get; set; }
    [WinSpiritTable]
    public IBooleanProperty AANVPICK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty COMFACAANM { get; set; }
    [WinSpiritTable]
    public IIntegerProperty OGEXTRADAG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ET7EKSPACE { get; set; }
    [WinSpiritTable]
    public IStringProperty SOFTLEV { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INTERCOM { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICLOCLEEG { get; set; }
    [WinSpiritTable]
    public IStringProperty EMAILAANB { get; set; }
    [WinSpiritTable]
    public IIntegerProperty BESTDATTYP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VERDENDEAN { get; set; }
    [WinSpiritTable]
    public IStringProperty ACTEMOND { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSALTARTNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKEXHUB { get; set; }
    [WinSpiritTable]
    public IStringProperty DEFVGRP2 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBVESTEEL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DVMMEXTRA { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DVMMBEHOUD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DVEMBEHOUD { get; set; }
    [WinSpiritTable]
    public IStringProperty BASBDEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty REFKLORDNR { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FCTHNDNFST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty DBRGLSVERZ { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INVUSEGLN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VKEHKOLLI { get; set; }
    [WinSpiritTable]
    public IStringProperty COMMDEBNR { get; set; }
    [WinSpiritTable]
    public IStringProperty COMMORDNR { get; set; }
    [WinSpiritTable]
    public IIntegerProperty WSSUPTYPE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSSENDSEAN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty AANBNETVAL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty CREDVERW { get; set; }
    [WinSpiritTable]
    public IStringProperty OPVERVOER { get; set; }
    [WinSpiritTable]
    public IStringProperty INVOICDEB { get; set; }
    [WinSpiritTable]
    public IStringProperty PCOPSDEB2B { get; set; }
    [WinSpiritTable]
    public IStringProperty PCOPSDEB3B { get; set; }
    [WinSpiritTable]
    public IStringProperty PCOPSDEB4B { get; set; }
    [WinSpiritTable]
    public IStringProperty PCOPSDEB5B { get; set; }
    [WinSpiritTable(1)]
    public IShortProperty BUNIT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FANOPRINT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FAEMAIL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty TVBINNOLOC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FULLSCREEN { get; set; }
    [WinSpiritTable]
    public IShortProperty KOWADILEN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOCPART { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EXPITABCOD { get; set; }
    [WinSpiritTable]
    public IStringProperty PICKFC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOWSVERTR { get; set; }
    [WinSpiritTable]
    public IIntegerProperty BESTDAG { get; set; }
    [WinSpiritTable]
    public IMemoProperty TVOPM { get; set; }
    [WinSpiritTable]
    public IShortProperty ESTDELVAN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PRHELEPART { get; set; }
    [WinSpiritTable]
    public IBooleanProperty IVEANNADBY { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FACTSPLITS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ET1P0MULTI { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKHUB { get; set; }
    [WinSpiritTable]
    public IStringProperty AFWLEVCOD { get; set; }
    [WinSpiritTable]
    public IIntegerProperty WSSUP2TYPE { get; set; }
    [WinSpiritTable]
    public IStringProperty TRANADRES { get; set; }
    [WinSpiritTable]
    public IStringProperty AFAFLEVBON { get; set; }
    [WinSpiritTable]
    public IBooleanProperty AFLSTICK { get; set; }
    [WinSpiritTable]
    public IShortProperty INVEANBEP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FACTUITLEV { get; set; }
    [WinSpiritTable]
    public IStringProperty ORDNRLAST { get; set; }
    [WinSpiritTable]
    public IDateTimeProperty ORDNRLDATE { get; set; }
    [WinSpiritTable]
    public IMemoProperty AFSPRAKEN { get; set; }
    [WinSpiritTable]
    public IStringProperty BACVSLAY { get; set; }
    [WinSpiritTable]
    public IIntegerProperty BANKID { get; set; }
    [WinSpiritTable]
    public IIntegerProperty HANDELNMID { get; set; }
    [WinSpiritTable]
    public IShortProperty EKTS50 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty INKPR2OVRN { get; set; }
    [WinSpiritTable]
    public IDoubleProperty VERKMARGE { get; set; }
    [WinSpiritTable]
    public IDoubleProperty WEBTRNSBED { get; set; }
    [WinSpiritTable]
    public IMemoProperty FMEXCLGLNS { get; set; }
    [WinSpiritTable]
    public IIntegerProperty FCTDBELFACT { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty FCTKWEKDEB { get; set; }
    [WinSpiritTable]
    public IStringProperty ONTVNGRCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NRETPNPRIN { get; set; }
    [WinSpiritTable]
    public IStringProperty INVOICCNR { get; set; }
    [WinSpiritTable]
    public IIntegerProperty IMPIDDAGEN { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NRESTFUST { get; set; }
    [WinSpiritTable]
    public IIntegerProperty FACTPRINTX { get; set; }
    [WinSpiritTable]
    public IShortProperty VERTREKVIA { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SEPAENDFAC { get; set; }
    [WinSpiritTable]
    public IShortProperty PARTDEBVIS { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KOOPLIMCAL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty XORDERKLVN { get; set; }
    [WinSpiritTable]
    public IShortProperty BOEKBTWTYP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ASKDOOSOPM { get; set; }
    [WinSpiritTable]
    public IIntegerProperty REGIOID { get; set; }
    [WinSpiritTable]
    public IStringProperty ALTCMRLAY { get; set; }
    [WinSpiritTable]
    public IStringProperty SHIPNOOVER { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KBVRFUST { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOPICKPRNT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NEWDEDEXD { get; set; }
    [WinSpiritTable]
    public IShortProperty DISTRBARC { get; set; }
    [WinSpiritTable]
    public IBooleanProperty USEBOXPRPG { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FSEKTVRDOP { get; set; }
    [WinSpiritTable]
    public IStringProperty NMLMELDING { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WEBHBETAAL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty FINBTWFUST { get; set; }
    [WinSpiritTable]
    public IStringProperty DEBGUID { get; set; }
    [WinSpiritTable]
    public IMemoProperty DEBTEXT { get; set; }
    [WinSpiritTable(1)]
    public IShortProperty DEBTOUR { get; set; }
    [WinSpiritTable]
    public IShortProperty VRKGEBCOD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty GRPHFDDEB { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BOXPR1STCK { get; set; }
    [WinSpiritTable]
    public IIntegerProperty EIGINPAKTP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty NOWSHERML { get; set; }
    [WinSpiritTable]
    public IDateTimeProperty WSHERMLDT { get; set; }
    [WinSpiritTable]
    public IStringProperty PECEMAIL { get; set; }
    [WinSpiritTable]
    public IBooleanProperty SCKOWADI { get; set; }
    [WinSpiritTable]
    public IBooleanProperty EKTFSVE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty PICKPBLOCK { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSSTUURBTW { get; set; }
    [WinSpiritTable]
    public IBooleanProperty BOSVERDACT { get; set; }
    [WinSpiritTable]
    public IBooleanProperty VERDOPHVE { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ALLRESTVRD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty WSBSTAFLTD { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ALTDSCANCD { get; set; }
    [WinSpiritTable]
    public IIntegerProperty VHANDGROEP { get; set; }
    [WinSpiritTable]
    public IStringProperty AFLOCVEIL { get; set; }
    [WinSpiritTable]
    public IIntegerProperty BHANDGROEP { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KOSTPRIJSHANTEREN { get; set; }
    [WinSpiritTable]
    public IStringProperty TRELLOBORDID { get; set; }
    [WinSpiritTable]
    public IBooleanProperty KoopLimietActiefOverride { get; set; }
    [WinSpiritTable]
    public IIntegerProperty BestellingImportType { get; set; }
    [WinSpiritTable]
    public IStringProperty BestellingImportSenderGln { get; set; }
    [WinSpiritTable]
    public IStringProperty LadingDragerVerdDeb { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ORDNR { get; set; }
    [WinSpiritTable]
    public IStringProperty VerdeelpleinLocatie { get; set; }
    [WinSpiritTable]
    public IBooleanProperty Gearchiveerd { get; set; }
    [WinSpiritTable]
    public IBooleanProperty IsWeegKlant { get; set; }
    [WinSpiritTable]
    public IBooleanProperty AVINKPRSINVAL { get; set; }
    [WinSpiritTable]
    public ILongProperty FinancialBusinessUnitId { get; set; }
    [WinSpiritTable(3)]
    public IStringProperty TransKkAfdeling { get; set; }
    [WinSpiritTable]
    public IStringProperty TransKkBerc { get; set; }
    [WinSpiritTable]
    public IBooleanProperty ExportKlaarMaken { get; set; }
    [WinSpiritTable]
    public IStringProperty VervolgTransporteur { get; set; }
    [WinSpiritTable(1)]
    public IStringProperty TransKkAfdeling2 { get; set; }
    [WinSpiritTable]
    public IStringProperty TransKkBerc2 { get; set; }
    [WinSpiritTable]
    public IBooleanProperty OrdernummerLaatsteVoorVertrek { get; set; }
    [WinSpiritTable]
    public ILongProperty ONLINEREGISTRATIONID { get; set; }
    [WinSpiritTable]
    public IStringProperty HandelsEenheid { get; set; }
    [WinSpiritTable(1)]
    public IShortProperty PackInvoiceSpecLoadCarrier { get; set; }
    [WinSpiritTable]
    public IShortProperty PackInvoiceSpecLoadCarrierSep { get; set; }
    [WinSpiritTable(1)]
    public IBooleanProperty BarileFactuurExportAPIActief { get; set; }
    [WinSpiritTable]
    public IStringProperty AlgemeneHandlingOpmerking { get; set; }
#endif

    /// <summary>
    /// Binds every declared property to its column, giving the name, the kind and, for text, the
    /// maximum length. For doubles the second argument is the number of decimals. Each name string
    /// must match the database column exactly, because the name, not the C# property, is what
    /// reaches the database. The order of the calls has no effect on one another, but keeping it
    /// the same as the declarations makes missing columns easy to spot.
    /// </summary>
    public override void InitFields()
    {
        // Most customer-number references to other customers are six characters, the same length
        // as DEBNR, so a value copied from DEBNR always fits.
        WSBESTDEBNR = base.String("WSBESTDEBNR", 6, null, null);
        EXHOOFDDEBNR = base.String("EXHOOFDDEBNR", 6, null, null);
        // WSDEBNR allows 50 characters, unlike the six-character customer numbers around it, so it
        // can hold values that do not fit DEBNR.
        WSDEBNR = base.String("WSDEBNR", 50, null, null);
        ALTDEBNR = base.String("ALTDEBNR", 6, null, null);
        OUDOGDEBNR = base.Integer("OUDOGDEBNR", null, null, null);
        SUBADEBNR = base.Boolean("SUBADEBNR", null, null);
        CREDEBNR = base.String("CREDEBNR", 6, null, null);
        EXTERNDEBNR = base.String("EXTERNDEBNR", 6, null, null);
        PTYVWDEBNR = base.String("PTYVWDEBNR", 6, null, null);
        // MDEBNR is one character longer than DEBNR; a DEBNR value fits, but an MDEBNR value may
        // not fit back into DEBNR.
        MDEBNR = base.String("MDEBNR", 7, null, null);
        BASDEBNR = base.String("BASDEBNR", 6, null, null);
        ALTFDEBNR = base.String("ALTFDEBNR", 6, null, null);
        FSTIUDEBNR = base.String("FSTIUDEBNR", 6, null, null);
        DEBNR = base.String("DEBNR", 6, null, null);
        // DEBKEY holds up to 15 characters.
        DEBKEY = base.String("DEBKEY", 15, null, null);
        // In a debug export the real name is replaced by the SQL expression given as the second
        // argument. Here that is the word 'Naam ' joined with DEBNR by the || operator, so every
        // row keeps a distinct name. For example, DEBNR 123456 gives 'Naam 123456', which is 11
        // characters and fits within 50.
        DEBNAAM = base.String("DEBNAAM", 50, null, null).WithExportDebug(false, "'Naam ' || DEBNR");
        // Every exported address is replaced with the same fixed street. Unlike the e-mail
        // columns, this value is not made conditional, so empty addresses become filled as well.
        DEBADRES = base.String("DEBADRES", 100, null, null).WithExportDebug(false, "'Teststraat 1'");
        // The substitute postcode is 7 characters, within the 8-character column.
        DEBPC = base.String("DEBPC", 8, null, null).WithExportDebug(false, "'1000 AA'");
        DEBPLAATS = base.String("DEBPLAATS", 50, null, null).WithExportDebug(false, "'Teststad'");
        DEBLANDCOD = base.String("DEBLANDCOD", 6, null, null);
        // The substitute is 14 characters, within the 30-character column.
        DEBCONT = base.String("DEBCONT", 30, null, null).WithExportDebug(false, "'Contactpersoon'");
        // Phone and fax numbers are replaced by one fixed digit string of 9 characters, which fits
        // all these columns, the smallest being 20.
        DEBTFNR = base.String("DEBTFNR", 20, null, null).WithExportDebug(false, "'123456789'");
        DEBFAXNR = base.String("DEBFAXNR", 80, null, null).WithExportDebug(false, "'123456789'");
        // DEBTAALCOD holds one character.
        DEBTAALCOD = base.String("DEBTAALCOD", 1, null, null);
        DEBVALCOD = base.String("DEBVALCOD", 6, null, null);
        VALCONVCOD = base.Boolean("VALCONVCOD", null, null);
        FACTLAYOUT = base.String("FACTLAYOUT", 16, null, null);
        FACTSETS = base.Short("FACTSETS", null, null);
        PRIORITEIT = base.Short("PRIORITEIT", null, null);
        BRANCHCOD = base.String("BRANCHCOD", 6, null, null);
        FINDEBNR = base.String("FINDEBNR", 10, null, null);
        RAYONCOD = base.String("RAYONCOD", 6, null, null);
        INTERN = base.Boolean("INTERN", null, null);
        ORDSORT = base.String("ORDSORT", 1, null, null);
        PK_VALCOD = base.String("PK_VALCOD", 6, null, null);
        PKTAALCOD = base.String("PKTAALCOD", 1, null, null);
        // The delivery-address copy uses the prefix 'LVnaam ', so names stay unique per customer.
        // With a six-character DEBNR the result is 13 characters.
        LVNAAMDB = base.String("LVNAAMDB", 50, null, null).WithExportDebug(false, "'LVnaam ' || DEBNR");
        LVADRESDB = base.String("LVADRESDB", 100, null, null).WithExportDebug(false, "'LVTeststraat 1'");
        // The delivery postcode is '1000 LV', so masked delivery data can be told apart from the
        // main address '1000 AA' and the postal one '1000 PS'.
        LVPCDB = base.String("LVPCDB", 8, null, null).WithExportDebug(false, "'1000 LV'");
        LVPLAATSDB = base.String("LVPLAATSDB", 50, null, null).WithExportDebug(false, "'LVTeststad'");
        LVLANDCDDB = base.String("LVLANDCDDB", 6, null, null);
        LVCONTDB = base.String("LVCONTDB", 30, null, null).WithExportDebug(false, "'LVContactpersoon'");
        LVTFNRDB = base.String("LVTFNRDB", 20, null, null).WithExportDebug(false, "'123456789'");
        LVFAXNRDB = base.String("LVFAXNRDB", 20, null, null).WithExportDebug(false, "'123456789'");
        // The postal name joins 'Pstnaam ' and DEBNR. The two spaces before DEBNR lie outside the
        // string literal and do not change the result: 'Pstnaam 123456' is 14 characters.
        PSTNAAM = base.String("PSTNAAM", 50, null, null).WithExportDebug(false, "'Pstnaam ' ||  DEBNR");
        PSTADRES = base.String("PSTADRES", 100, null, null).WithExportDebug(false, "'PstTeststraat 1'");
        PSTPC = base.String("PSTPC", 8, null, null).WithExportDebug(false, "'1000 PS'");
        PSTPLAATS = base.String("PSTPLAATS", 50, null, null).WithExportDebug(false, "'PstTeststad'");
        PSTLANDCOD = base.String("PSTLANDCOD", 6, null, null);
        // The substitute is 17 characters, within 30.
        PSTCONT = base.String("PSTCONT", 30, null, null).WithExportDebug(false, "'PstContactpersoon'");
        PSTTFNR = base.String("PSTTFNR", 20, null, null).WithExportDebug(false, "'123456789'");
        PSTFAXNR = base.String("PSTFAXNR", 20, null, null).WithExportDebug(false, "'123456789'");
        // DEBBANKREK has no export substitute, so its value is exported as it stands.
        DEBBANKREK = base.String("DEBBANKREK", 18, null, null);
        // Monetary balance and limit fields use two decimals. MAXINCASSO, LIJNKORT, SECLIMIT,
        // KARHOOGTE, RENTEJAAR and KREDLIMINF use zero and therefore hold whole numbers only.
        KREDLIMIET = base.Double("KREDLIMIET", 2, null, null);
        AANMIND = base.Boolean("AANMIND", null, null);
        BETTERMIJN = base.Short("BETTERMIJN", null, null);
        DEBSALDO = base.Double("DEBSALDO", 2, null, null);
        CREDSALDO = base.Double("CREDSALDO", 2, null, null);
        // Date columns take only a name and one further argument, with no length or decimals.
        LSTFACTDAT = base.Date("LSTFACTDAT", null);
        LSTFACTNUM = base.String("LSTFACTNUM", 10, null, null);
        LSTBETDAT = base.Date("LSTBETDAT", null);
        POSTDAGEN = base.Short("POSTDAGEN", null, null);
        GEMBETSOM = base.Double("GEMBETSOM", 2, null, null);
        TOTPOSTEN = base.Short("TOTPOSTEN", null, null);
        GEWDAGEN = base.Short("GEWDAGEN", null, null);
        REKTABEL = base.Short("REKTABEL", null, null);
        BTWOK = base.Boolean("BTWOK", null, null);
        GROEPNR = base.String("GROEPNR", 3, null, null);
        KOSTDRAGER = base.String("KOSTDRAGER", 10, null, null);
        EIGENLIJN = base.Boolean("EIGENLIJN", null, null);
        INKBOEKEN = base.Boolean("INKBOEKEN", null, null);
        NULVERKOOP = base.Boolean("NULVERKOOP", null, null);
        INKVERKOOP = base.Boolean("INKVERKOOP", null, null);
        WEBSUBOP = base.Boolean("WEBSUBOP", null, null);
        EKTTRANSOP = base.Boolean("EKTTRANSOP", null, null);
        ORDNUMKOP = base.String("ORDNUMKOP", 10, null, null);
        WSEXHDEBOP = base.Boolean("WSEXHDEBOP", null, null);
        OP = base.Boolean("OP", null, null);
        PRIJSSTIK = base.Boolean("PRIJSSTIK", null, null);
        MKBOEKET = base.Boolean("MKBOEKET", null, null);
        LEVSTOP = base.Boolean("LEVSTOP", null, null);
        LEVSTOPBLK = base.Boolean("LEVSTOPBLK", null, null);
        KOSTPLAATS = base.String("KOSTPLAATS", 8, null, null);
        FACTEMAIL = base.Boolean("FACTEMAIL", null, null);
        LPDAEMAIL = base.Boolean("LPDAEMAIL", null, null);
        // The iif keeps an empty or whitespace-only address as it was, because trim reduces it to
        // '' and the test fails. Only a filled address is replaced by the fixed test address. The
        // replacement is 22 characters, which fits every e-mail column here, the smallest being
        // the 50 of ACTMAILW3.
        CPDAEMAIL = base.String("CPDAEMAIL", 100, null, null).WithExportDebug(false, "iif(trim(CPDAEMAIL) <> '', 'test@debugmail.example', CPDAEMAIL)");
        // EMAIL and EMAIL2 use the same pattern, each naming its own column inside the expression.
        // Copying the line for a new column means changing both column names in the expression.
        EMAIL = base.String("EMAIL", 80, null, null).WithExportDebug(false, "iif(trim(EMAIL) <> '', 'test@debugmail.example', EMAIL)");
        EMAIL2 = base.String("EMAIL2", 80, null, null).WithExportDebug(false, "iif(trim(EMAIL2) <> '', 'test@debugmail.example', EMAIL2)");
        FLNET = base.Boolean("FLNET", null, null);
        FLNETFILE = base.Short("FLNETFILE", null, null);
        // FLNETADRES is masked as an e-mail address, with the same empty-stays-empty rule.
        FLNETADRES = base.String("FLNETADRES", 65, null, null).WithExportDebug(false, "iif(trim(FLNETADRES) <> '', 'test@debugmail.example', FLNETADRES)");
        FLNETEX = base.Boolean("FLNETEX", null, null);
        EXPORTMELD = base.Boolean("EXPORTMELD", null, null);
        SINGLEVERD = base.Boolean("SINGLEVERD", null, null);
        DEBIDENT = base.String("DEBIDENT", 30, null, null);
        UNITCOD = base.String("UNITCOD", 6, null, null);
        PARTIDENT = base.String("PARTIDENT", 20, null, null);
        FINADMIN = base.String("FINADMIN", 3, null, null);
        GB = base.String("GB", 5, null, null);
        DEFCCBET = base.String("DEFCCBET", 1, null, null);
        FLNETADVPR = base.Boolean("FLNETADVPR", null, null);
        INETCHECK = base.Boolean("INETCHECK", null, null);
        INETMOD = base.String("INETMOD", 12, null, null);
        IVALCOD = base.String("IVALCOD", 6, null, null);
        IAUTOCLOSE = base.Short("IAUTOCLOSE", null, null);
        ITAAL = base.String("ITAAL", 1, null, null);
        IMMFUST = base.Boolean("IMMFUST", null, null);
        IKLANTVAN = base.String("IKLANTVAN", 6, null, null);
        IORDNR = base.String("IORDNR", 10, null, null);
        IBESTSIMP = base.String("IBESTSIMP", 1, null, null);
        INETTITEL = base.String("INETTITEL", 30, null, null);
        IBASISPRS = base.Boolean("IBASISPRS", null, null);
        GSPLITS = base.Boolean("GSPLITS", null, null);
        // PASSWORD is at most 20 characters.
        PASSWORD = base.String("PASSWORD", 20, null, null);
        FLNETVEIL = base.Short("FLNETVEIL", null, null);
        OGVERREK = base.Boolean("OGVERREK", null, null);
        OGVEILCOD = base.String("OGVEILCOD", 6, null, null);
        OGDEBNR = base.Integer("OGDEBNR", null, null, null);
        PRIJSGRP_P = base.Short("PRIJSGRP_P", null, null);
        PRIJSGRP_F = base.Short("PRIJSGRP_F", null, null);
        // MAXINCASSO has zero decimals, unlike MAXINCREG, which is declared with two.
        MAXINCASSO = base.Double("MAXINCASSO", 0, null, null);
        INCASSO = base.Boolean("INCASSO", null, null);
        KOLLIAFD = base.Boolean("KOLLIAFD", null, null);
        KOLTXTIND = base.Boolean("KOLTXTIND", null, null);
        BEDRSCHAP = base.Boolean("BEDRSCHAP", null, null);
        IDTEXT = base.String("IDTEXT", 30, null, null);
        BEDRNR = base.String("BEDRNR", 30, null, null);
        TRANSPORT = base.String("TRANSPORT", 30, null, null);
        GRENS = base.String("GRENS", 30, null, null);
        EXPEDITEUR = base.String("EXPEDITEUR", 30, null, null);
        FIXEDCAR = base.String("FIXEDCAR", 5, null, null);
        FCAR2 = base.String("FCAR2", 5, null, null);
        LIJNKORT = base.Double("LIJNKORT", 0, null, null);
        LIJNTAAL = base.String("LIJNTAAL", 1, null, null);
        FUSTREKCOD = base.String("FUSTREKCOD", 6, null, null);
        KGTELIND = base.Boolean("KGTELIND", null, null);
        BTWNRDEB = base.String("BTWNRDEB", 20, null, null);
        LIDSTAAT = base.Short("LIDSTAAT", null, null);
        VERVOERCOD = base.Short("VERVOERCOD", null, null);
        STATCOD = base.Short("STATCOD", null, null);
        TRANSCOD = base.Short("TRANSCOD", null, null);
        TRANSPTR = base.String("TRANSPTR", 6, null, null);
        LOSPLAATS = base.String("LOSPLAATS", 20, null, null);
        VERKGEBIED = base.Short("VERKGEBIED", null, null);
        DISKETTE = base.Boolean("DISKETTE", null, null);
        FACTKOPIE = base.Short("FACTKOPIE", null, null);
        BESGRPOP = base.Boolean("BESGRPOP", null, null);
        BESTRAOP = base.Boolean("BESTRAOP", null, null);
        BESFUSOP = base.Boolean("BESFUSOP", null, null);
        FLNETLVH = base.Boolean("FLNETLVH", null, null);
        ARTGRPOPSLAG = base.Short("ARTGRPOPSLAG", null, null);
        // Memo columns get no length argument.
        NOTITIE = base.Memo("NOTITIE", null, null);
        ICHATTEN = base.Boolean("ICHATTEN", null, null);
        EXLAYOUT = base.Short("EXLAYOUT", null, null);
        ABGROEP = base.Short("ABGROEP", null, null);
        STYLESHEET = base.String("STYLESHEET", 10, null, null);
        PROFORMA = base.Boolean("PROFORMA", null, null);
        IPARTCORR = base.Short("IPARTCORR", null, null);
        // PAKEMAIL is a memo but is masked with the same iif pattern as the string e-mail columns.
        // Any filled value, even one holding several addresses, becomes the single test address.
        PAKEMAIL = base.Memo("PAKEMAIL", null, null).WithExportDebug(false, "iif(trim(PAKEMAIL) <> '', 'test@debugmail.example', PAKEMAIL)");
        PAKAUTO = base.Boolean("PAKAUTO", null, null);
        PAKINFO = base.Boolean("PAKINFO", null, null);
        OPTERM = base.Boolean("OPTERM", null, null);
        FUSTHUURVRIJ = base.Integer("FUSTHUURVRIJ", null, null, null);
        DEBS1 = base.Boolean("DEBS1", null, null);
        WSALFA = base.Boolean("WSALFA", null, null);
        ALFA = base.Boolean("ALFA", null, null);
        EENMFUST = base.Boolean("EENMFUST", null, null);
        MFACTINK = base.Boolean("MFACTINK", null, null);
        FACTINK = base.Boolean("FACTINK", null, null);
        AUTOMAIL = base.Boolean("AUTOMAIL", null, null);
        AUTOFAX = base.Boolean("AUTOFAX", null, null);
        NEGEERVERZKK = base.Boolean("NEGEERVERZKK", null, null);
        NOTMINPRIJS = base.Boolean("NOTMINPRIJS", null, null);
        FLNETHANDLING = base.Boolean("FLNETHANDLING", null, null);
        FLNETHANDTEXT = base.Boolean("FLNETHANDTEXT", null, null);
        VRAAGSTICKER = base.Boolean("VRAAGSTICKER", null, null);
        GEENFUSTADM = base.Boolean("GEENFUSTADM", null, null);
        AVOERVEIL = base.String("AVOERVEIL", 6, null, null);
        FUSTVERW = base.Boolean("FUSTVERW", null, null);
        VEILDEBNR = base.String("VEILDEBNR", 6, null, null);
        PRIJSFORMULE = base.String("PRIJSFORMULE", 100, null, null);
        BARRIJNS = base.Boolean("BARRIJNS", null, null);
        SUBZETELNR = base.Boolean("SUBZETELNR", null, null);
        ZETELNR = base.String("ZETELNR", 6, null, null);
        EXACT = base.Boolean("EXACT", null, null);
        // VERDEELINFO allows 255 characters.
        VERDEELINFO = base.String("VERDEELINFO", 255, null, null);
        PRINTFILETYPE = base.String("PRINTFILETYPE", 10, null, null);
        COMPRESSED = base.Boolean("COMPRESSED", null, null);
        EXCELLAYOUT = base.String("EXCELLAYOUT", 16, null, null);
        IBASISBEST = base.Boolean("IBASISBEST", null, null);
        USEPLAATNR = base.Boolean("USEPLAATNR", null, null);
        SUBPLAATNR = base.Boolean("SUBPLAATNR", null, null);
        CPLAATNR = base.String("CPLAATNR", 6, null, null);
        PLAATNR = base.Integer("PLAATNR", null, null, null);
        GEENPRIJS = base.Boolean("GEENPRIJS", null, null);
        EXCELPRIJS = base.String("EXCELPRIJS", 16, null, null);
        AVOERCODE = base.Integer("AVOERCODE", null, null, null);
        KARLOCATIE = base.String("KARLOCATIE", 20, null, null);
        RESTKLANT = base.Boolean("RESTKLANT", null, null);
        FUSTCODE = base.String("FUSTCODE", 6, null, null);
        S3 = base.Short("S3", null, null);
        AANVOERLAYOUT = base.String("AANVOERLAYOUT", 16, null, null);
        GEENPICK = base.Boolean("GEENPICK", null, null);
        PAKLAYOUT = base.String("PAKLAYOUT", 16, null, null);
        FLNETINKP = base.Boolean("FLNETINKP", null, null);
        FLNETOPSLAG = base.Double("FLNETOPSLAG", 2, null, null);
        PICKVOLGORDE = base.Short("PICKVOLGORDE", null, null);
        ISETTINGS = base.Boolean("ISETTINGS", null, null);
        DBASICKREDLIMIET = base.Double("DBASICKREDLIMIET", 2, null, null);
        DBASICINCASSO = base.Boolean("DBASICINCASSO", null, null);
        FLNETDEBNR = base.Boolean("FLNETDEBNR", null, null);
        WMSBESTEMMING = base.Short("WMSBESTEMMING", null, null);
        AUTOXLSMAIL = base.Boolean("AUTOXLSMAIL", null, null);
        IEENMFUST = base.Boolean("IEENMFUST", null, null);
        WSPSTEEL = base.Boolean("WSPSTEEL", null, null);
        HINKBOEKEN = base.Boolean("HINKBOEKEN", null, null);
        EXDEBNR = base.String("EXDEBNR", 6, null, null);
        KLOKNR = base.Integer("KLOKNR", null, null, null);
        DOOSLOCATIE = base.String("DOOSLOCATIE", 20, null, null);
        TVVERDINFO = base.Boolean("TVVERDINFO", null, null);
        VERDINFO = base.Boolean("VERDINFO", null, null);
        PRIJSSTEX = base.Boolean("PRIJSSTEX", null, null);
        VERDSTICK = base.String("VERDSTICK", 16, null, null);
        VERPPERC = base.Double("VERPPERC", 2, null, null);
        FLNETTIJD = base.Time("FLNETTIJD", null);
        DEFVEILGROEP = base.Integer("DEFVEILGROEP", null, null, null);
        VEILARTNR = base.Boolean("VEILARTNR", null, null);
        PICKPRIORITEIT = base.Integer("PICKPRIORITEIT", null, null, null);
        PICKENMETPRIORITEIT = base.Boolean("PICKENMETPRIORITEIT", null, null);
        WSENDOPM = base.Boolean("WSENDOPM", null, null);
        FLOPMERKING = base.Boolean("FLOPMERKING", null, null);
        ACCTMNGR = base.String("ACCTMNGR", 6, null, null);
        FIXEDPRICE = base.Boolean("FIXEDPRICE", null, null);
        FLREST = base.Boolean("FLREST", null, null);
        LOCMARGE = base.Double("LOCMARGE", 2, null, null);
        MARGE = base.Double("MARGE", 2, null, null);
        FIXBETAAL = base.String("FIXBETAAL", 16, null, null);
        CCKKAFD = base.String("CCKKAFD", 1, null, null);
        CCKKBERCOD = base.String("CCKKBERCOD", 6, null, null);
        EXFOTOMEE = base.Boolean("EXFOTOMEE", null, null);
        BESTHFDDEB = base.String("BESTHFDDEB", 6, null, null);
        BESTHFDSUB = base.String("BESTHFDSUB", 6, null, null);
        KLANTLOGIN = base.Boolean("KLANTLOGIN", null, null);
        FLSCANCODE = base.Boolean("FLSCANCODE", null, null);
        BASBOEKEN = base.Boolean("BASBOEKEN", null, null);
        OVNOSHOW = base.Boolean("OVNOSHOW", null, null);
        RESTINFUST = base.Boolean("RESTINFUST", null, null);
        KWALCODMEE = base.Boolean("KWALCODMEE", null, null);
        PRIJSSTEXP = base.Boolean("PRIJSSTEXP", null, null);
        NOTMINPRS2 = base.Boolean("NOTMINPRS2", null, null);
        IBASISINK = base.Boolean("IBASISINK", null, null);
        EKTARTNR = base.Boolean("EKTARTNR", null, null);
        REALKWEK = base.Boolean("REALKWEK", null, null);
        PARTIJFILT = base.Integer("PARTIJFILT", null, null, null);
        EKTBARCODE = base.Boolean("EKTBARCODE", null, null);
        ETBARCODE = base.Boolean("ETBARCODE", null, null);
        BARCODE = base.String("BARCODE", 20, null, null);
        EXFINDEBNR = base.String("EXFINDEBNR", 10, null, null);
        LIJSTORDNR = base.Memo("LIJSTORDNR", null, null);
        USELISTORDNR = base.Boolean("USELISTORDNR", null, null);
        NOSTICKPICK = base.Boolean("NOSTICKPICK", null, null);
        AANBSTAFFL = base.Integer("AANBSTAFFL", null, null, null);
        WSMOET = base.Boolean("WSMOET", null, null);
        EKTBESTOMS = base.Boolean("EKTBESTOMS", null, null);
        NOTBOX = base.Boolean("NOTBOX", null, null);
        BETCONDID = base.String("BETCONDID", 6, null, null);
        FINCODE = base.String("FINCODE", 10, null, null);
        TELEEMFUST = base.Boolean("TELEEMFUST", null, null);
        MINPRSLOCK = base.Boolean("MINPRSLOCK", null, null);
        PICKALWAYS = base.Boolean("PICKALWAYS", null, null);
        PICKLAYOUT = base.String("PICKLAYOUT", 16, null, null);
        KENTEKEN = base.String("KENTEKEN", 20, null, null);
        ONGUARDINC = base.Boolean("ONGUARDINC", null, null);
        ONGUARDLIM = base.Double("ONGUARDLIM", 2, null, null);
        TEMPLATE = base.Boolean("TEMPLATE", null, null);
        DEFEANCODE = base.String("DEFEANCODE", 20, null, null);
        LEVEANCODE = base.String("LEVEANCODE", 20, null, null);
        PARTIJDAG = base.Boolean("PARTIJDAG", null, null);
        FACTUURMAX = base.Integer("FACTUURMAX", null, null, null);
        F3NOSHOW = base.Boolean("F3NOSHOW", null, null);
        ClusterGateDock = base.Boolean("ClusterGateDock", null, null);
        NOMINPOST = base.Boolean("NOMINPOST", null, null);
        // EMAILBODY is masked like an address field, so a non-empty body is replaced in full by
        // the test address text in the export.
        EMAILBODY = base.Memo("EMAILBODY", null, null).WithExportDebug(false, "iif(trim(EMAILBODY) <> '', 'test@debugmail.example', EMAILBODY)");
        FACTPRINT = base.Boolean("FACTPRINT", null, null);
        VOORGRPOPS = base.Boolean("VOORGRPOPS", null, null);
        FACTFAX = base.Boolean("FACTFAX", null, null);
        REALARTNR = base.Boolean("REALARTNR", null, null);
        ARTOPSLSRT = base.Boolean("ARTOPSLSRT", null, null);
        SUBVEILCOD = base.Boolean("SUBVEILCOD", null, null);
        HTMLBODY = base.Boolean("HTMLBODY", null, null);
        PICKTEXT = base.Memo("PICKTEXT", null, null);
        USESTOPSL = base.Boolean("USESTOPSL", null, null);
        STOPSLCENT = base.Short("STOPSLCENT", null, null);
        STOPSLPERC = base.Double("STOPSLPERC", 2, null, null);
        HIDEONDERW = base.Boolean("HIDEONDERW", null, null);
        EKTPAKLNR = base.Boolean("EKTPAKLNR", null, null);
        TEMPID = base.Integer("TEMPID", null, null, null);
        NEWSPAGE = base.String("NEWSPAGE", 8, null, null);
        WEBBINNEN = base.Boolean("WEBBINNEN", null, null);
        AVOERCODFV = base.Integer("AVOERCODFV", null, null, null);
        URLSTUREN = base.Boolean("URLSTUREN", null, null);
        NOAUTOVERP = base.Boolean("NOAUTOVERP", null, null);
        USESTOPSLA = base.Boolean("USESTOPSLA", null, null);
        PRTVNDG = base.Boolean("PRTVNDG", null, null);
        CREDITRDN = base.Boolean("CREDITRDN", null, null);
        FCTMAXDGN = base.Integer("FCTMAXDGN", null, null, null);
        DRBKLMT = base.Double("DRBKLMT", 2, null, null);
        DRBKSTND = base.Double("DRBKSTND", 2, null, null);
        PARTIJDGN = base.Integer("PARTIJDGN", null, null, null);
        MOETVERZ = base.Boolean("MOETVERZ", null, null);
        TELEVRDOPS = base.Integer("TELEVRDOPS", null, null, null);
        LIJNKKAFD = base.String("LIJNKKAFD", 1, null, null);
        LIJNKKBERC = base.String("LIJNKKBERC", 6, null, null);
        BVLNEANCOD = base.String("BVLNEANCOD", 13, null, null);
        SENDGROUPS = base.Boolean("SENDGROUPS", null, null);
        VEILGEB = base.String("VEILGEB", 25, null, null);
        VEILWW = base.String("VEILWW", 25, null, null);
        EKTNADBY = base.Boolean("EKTNADBY", null, null);
        // MNDTID allows 35 characters.
        MNDTID = base.String("MNDTID", 35, null, null);
        MNDTSIG = base.Date("MNDTSIG", null);
        // IBAN allows 34 characters and BIC 11.
        IBAN = base.String("IBAN", 34, null, null);
        BIC = base.String("BIC", 11, null, null);
        PRIJSGRP_B = base.Short("PRIJSGRP_B", null, null);
        MOETINCASS = base.Boolean("MOETINCASS", null, null);
        EKTBESTID = base.Boolean("EKTBESTID", null, null);
        SPECARTOPS = base.Boolean("SPECARTOPS", null, null);
        EKTIMDKK = base.Boolean("EKTIMDKK", null, null);
        FACTAUTOEX = base.Boolean("FACTAUTOEX", null, null);
        HKLNTMAIL = base.Boolean("HKLNTMAIL", null, null);
        EKTLEVCOD = base.Boolean("EKTLEVCOD", null, null);
        LEVAFDEEL = base.String("LEVAFDEEL", 1, null, null);
        KLANTCODE = base.String("KLANTCODE", 20, null, null);
        MAILLAY = base.String("MAILLAY", 16, null, null);
        WEBSHOPLAY = base.String("WEBSHOPLAY", 16, null, null);
        WEBSERVLAY = base.String("WEBSERVLAY", 16, null, null);
        NOBEVMAIL = base.Boolean("NOBEVMAIL", null, null);
        LASTORDNR = base.String("LASTORDNR", 10, null, null);
        LASTORDNRT = base.DateTime("LASTORDNRT", null, null);
        LEEGSGMNT = base.Boolean("LEEGSGMNT", null, null);
        MODIFYTIME = base.DateTime("MODIFYTIME", null, null);
        EXPORTTIME = base.DateTime("EXPORTTIME", null, null);
        NOHISTSHOW = base.Boolean("NOHISTSHOW", null, null);
        TELESTAF = base.Integer("TELESTAF", null, null, null);
        EKTARTEXP = base.Boolean("EKTARTEXP", null, null);
        VERDNULINK = base.Boolean("VERDNULINK", null, null);
        CREDITS = base.Integer("CREDITS", null, null, null);
        CREDLOGIN = base.DateTime("CREDLOGIN", null, null);
        ISIMPRTDEB = base.Boolean("ISIMPRTDEB", null, null);
        NOPRINTAD = base.Boolean("NOPRINTAD", null, null);
        KWDVERZ = base.Boolean("KWDVERZ", null, null);
        EXPORTSKIP = base.Boolean("EXPORTSKIP", null, null);
        VOLDRAGER = base.String("VOLDRAGER", 6, null, null);
        BESTNOT = base.Boolean("BESTNOT", null, null);
        PREKOLLI = base.Boolean("PREKOLLI", null, null);
        PTNRTOSCAN = base.Integer("PTNRTOSCAN", null, null, null);
        SUBNIETMEE = base.Boolean("SUBNIETMEE", null, null);
        EKTHPPAKNR = base.Boolean("EKTHPPAKNR", null, null);
        EKTSHIPNR = base.Boolean("EKTSHIPNR", null, null);
        EKTDEFORD = base.Boolean("EKTDEFORD", null, null);
        EKTTEMPCOD = base.Boolean("EKTTEMPCOD", null, null);
        EKTLVH = base.Boolean("EKTLVH", null, null);
        GLNCODE = base.String("GLNCODE", 13, null, null);
        NOCTRLB = base.Boolean("NOCTRLB", null, null);
        VASTHOUDEN = base.Boolean("VASTHOUDEN", null, null);
        TIMERPAKL = base.Boolean("TIMERPAKL", null, null);
        WSLEVER = base.Time("WSLEVER", null);
        WSBESTEL = base.Time("WSBESTEL", null);
        NOPICKPAK = base.Boolean("NOPICKPAK", null, null);
        DBINKVERK = base.Boolean("DBINKVERK", null, null);
        LEVEROPMRK = base.Memo("LEVEROPMRK", null, null);
        USEBARCINT = base.Boolean("USEBARCINT", null, null);
        WSGROTEPIC = base.Boolean("WSGROTEPIC", null, null);
        ISINCLBTW = base.Boolean("ISINCLBTW", null, null);
        ARTFOTOMEE = base.Boolean("ARTFOTOMEE", null, null);
        PCKMLAYOUT = base.String("PCKMLAYOUT", 16, null, null);
        // TRANSNOTE allows 500 characters, the longest plain string column in this table.
        TRANSNOTE = base.String("TRANSNOTE", 500, null, null);
        IMPRTDEB = base.String("IMPRTDEB", 6, null, null);
        ONEWEBVERD = base.Boolean("ONEWEBVERD", null, null);
        BBVERREK = base.Boolean("BBVERREK", null, null);
        IKLOKPRS = base.Boolean("IKLOKPRS", null, null);
        NOBESTSUBK = base.Boolean("NOBESTSUBK", null, null);
        NOVOORSUBK = base.Boolean("NOVOORSUBK", null, null);
        FSETDELDAT = base.Boolean("FSETDELDAT", null, null);
        FLNET6PLNR = base.Boolean("FLNET6PLNR", null, null);
        DEBMOBIEL = base.String("DEBMOBIEL", 20, null, null);
        CREATIEDAT = base.DateTime("CREATIEDAT", null, null);
        MVERTREK = base.Boolean("MVERTREK", null, null);
        ALTKWEKCOD = base.String("ALTKWEKCOD", 6, null, null);
        PARTIJOOKX = base.Boolean("PARTIJOOKX", null, null);
        REALPTYDAT = base.Boolean("REALPTYDAT", null, null);
        ESTDELWKNR = base.Boolean("ESTDELWKNR", null, null);
        NOMODINFO = base.Boolean("NOMODINFO", null, null);
        KVKNUMMER = base.String("KVKNUMMER", 20, null, null);
        INKPROMB = base.Boolean("INKPROMB", null, null);
        LOGVERLGN = base.Boolean("LOGVERLGN", null, null);
        INTBARC22 = base.Boolean("INTBARC22", null, null);
        ORDTIJD = base.Time("ORDTIJD", null);
        CTRLBAFD = base.String("CTRLBAFD", 1, null, null);
        DEBDBKN = base.Boolean("DEBDBKN", null, null);
        ORGPRPRINT = base.Boolean("ORGPRPRINT", null, null);
        ISSECURED = base.Boolean("ISSECURED", null, null);
        SECLIMIT = base.Double("SECLIMIT", 0, null, null);
        EKTAFD = base.Boolean("EKTAFD", null, null);
        PRALSORGPR = base.Boolean("PRALSORGPR", null, null);
        MIDDELINK = base.Boolean("MIDDELINK", null, null);
        SECDATUM = base.Date("SECDATUM", null);
        SECOPMERK = base.String("SECOPMERK", 20, null, null);
        VEILPERC = base.Double("VEILPERC", 2, null, null);
        OMZPERC = base.Double("OMZPERC", 2, null, null);
        OMZEURO = base.Double("OMZEURO", 2, null, null);
        OPENPERC = base.Double("OPENPERC", 2, null, null);
        // LOONBOX, OVERHEAD and INKOMZET keep five decimals, so they must not be treated as
        // two-decimal money amounts when they are compared or rounded.
        LOONBOX = base.Double("LOONBOX", 5, null, null);
        OVERHEAD = base.Double("OVERHEAD", 5, null, null);
        INKOMZET = base.Double("INKOMZET", 5, null, null);
        SUBROUTE = base.String("SUBROUTE", 8, null, null);
        NOSTOPSL = base.Boolean("NOSTOPSL", null, null);
        NOOPTOTAAL = base.Boolean("NOOPTOTAAL", null, null);
        WSUSERID = base.String("WSUSERID", 80, null, null);
        USERID = base.String("USERID", 8, null, null);
        TRANSPID = base.Integer("TRANSPID", null, null, null);
        DAGBESTCOD = base.String("DAGBESTCOD", 6, null, null);
        CCBESTCOD = base.String("CCBESTCOD", 6, null, null);
        BESTCOD = base.String("BESTCOD", 6, null, null);
        CREATEBEST = base.Boolean("CREATEBEST", null, null);
        NOAGOPSL = base.Boolean("NOAGOPSL", null, null);
        FLORDEFWS = base.Boolean("FLORDEFWS", null, null);
        ADVIESMEE = base.Boolean("ADVIESMEE", null, null);
        KARHOOGTE = base.Double("KARHOOGTE", 0, null, null);
        ACTMINFO = base.Memo("ACTMINFO", null, null);
        INFO = base.Memo("INFO", null, null);
        PDASTAFFEL = base.Boolean("PDASTAFFEL", null, null);
        VEILORDNR = base.String("VEILORDNR", 10, null, null);
        LVSTOPAUTO = base.DateTime("LVSTOPAUTO", null, null);
        IBANKNAAM = base.String("IBANKNAAM", 24, null, null);
        PICKLAY2 = base.String("PICKLAY2", 16, null, null);
        // MARGEEURO has three decimals, where MARGEPERC has two.
        MARGEEURO = base.Double("MARGEEURO", 3, null, null);
        MARGEPERC = base.Double("MARGEPERC", 2, null, null);
        GEBKOLOPS = base.Boolean("GEBKOLOPS", null, null);
        PROPCONF = base.String("PROPCONF", 6, null, null);
        EANCODE = base.String("EANCODE", 20, null, null);
        RENTEJAAR = base.Double("RENTEJAAR", 0, null, null);
        AVALANCHE = base.String("AVALANCHE", 20, null, null);
        AVALEXPORT = base.Boolean("AVALEXPORT", null, null);
        AVALCAT = base.String("AVALCAT", 15, null, null);
        CREDITEND = base.Date("CREDITEND", null);
        EKTTIJDKEY = base.Integer("EKTTIJDKEY", null, null, null);
        AFPICKSTK = base.String("AFPICKSTK", 16, null, null);
        FACTVERP = base.Boolean("FACTVERP", null, null);
        ADVPRIJS = base.Boolean("ADVPRIJS", null, null);
        MODPAKLIST = base.Boolean("MODPAKLIST", null, null);
        PARTIJDEL = base.Boolean("PARTIJDEL", null, null);
        VLBARC = base.String("VLBARC", 3, null, null);
        DEFKARLOC = base.String("DEFKARLOC", 20, null, null);
        WSNIETONDW = base.Boolean("WSNIETONDW", null, null);
        PUNTEN = base.Integer("PUNTEN", null, null, null);
        VERZBASPRS = base.Boolean("VERZBASPRS", null, null);
        XODOYNU = base.Boolean("XODOYNU", null, null);
        WSPACKING = base.Boolean("WSPACKING", null, null);
        WSETINHBOS = base.Boolean("WSETINHBOS", null, null);
        UNITCODE3 = base.Boolean("UNITCODE3", null, null);
        HANDPRIJS = base.Boolean("HANDPRIJS", null, null);
        WSBESTEL2 = base.Time("WSBESTEL2", null);
        WSLEVER2 = base.Time("WSLEVER2", null);
        NOFUSTBER = base.Boolean("NOFUSTBER", null, null);
        WSGRPCOD = base.Integer("WSGRPCOD", null, null, null);
        GLNADRES = base.String("GLNADRES", 20, null, null);
        GLNPOSTADR = base.String("GLNPOSTADR", 20, null, null);
        GLNLEVADR = base.String("GLNLEVADR", 20, null, null);
        UITSHLAND = base.Boolean("UITSHLAND", null, null);
        ETRDPRSUC1 = base.Boolean("ETRDPRSUC1", null, null);
        ALARTGRPCK = base.Boolean("ALARTGRPCK", null, null);
        EKTNOS123 = base.Boolean("EKTNOS123", null, null);
        CALCHFUST = base.Boolean("CALCHFUST", null, null);
        WSPREFOPM = base.String("WSPREFOPM", 6, null, null);
        WEBPRESALE = base.Boolean("WEBPRESALE", null, null);
        WSPREFIX = base.Boolean("WSPREFIX", null, null);
        NOKKVERP = base.Boolean("NOKKVERP", null, null);
        WEBCREDIT = base.Boolean("WEBCREDIT", null, null);
        WEBOPENPST = base.Boolean("WEBOPENPST", null, null);
        AANWEBPAGE = base.String("AANWEBPAGE", 50, null, null);
        WEBINKDAT = base.Boolean("WEBINKDAT", null, null);
        ET73IPV71 = base.Boolean("ET73IPV71", null, null);
        BOXKOLLIST = base.Integer("BOXKOLLIST", null, null, null);
        EKTOMSOPM = base.Boolean("EKTOMSOPM", null, null);
        PDACCAFD = base.String("PDACCAFD", 1, null, null);
        LEVERTIJD = base.Integer("LEVERTIJD", null, null, null);
        AANLAYOUT = base.String("AANLAYOUT", 16, null, null);
        INPAKNOT = base.Memo("INPAKNOT", null, null);
        KREDLIMINF = base.Double("KREDLIMINF", 0, null, null);
        KPSTAFFEL = base.Short("KPSTAFFEL", null, null);
        PR2STAFFEL = base.Short("PR2STAFFEL", null, null);
        PR3STAFFEL = base.Short("PR3STAFFEL", null, null);
        // EINDCHECK is a boolean whose second argument is true, unlike the null used for most
        // booleans. DOOSVUL and SELSUBFACT do the same.
        EINDCHECK = base.Boolean("EINDCHECK", true, null);
        PODOOSVUL = base.Boolean("PODOOSVUL", null, null);
        DOOSVUL = base.Boolean("DOOSVUL", true, null);
        DOOSVULORD = base.Boolean("DOOSVULORD", null, null);
        STICKERAAR = base.Integer("STICKERAAR", null, null, null);
        WSINHKOLLI = base.Boolean("WSINHKOLLI", null, null);
        LIJNTPK = base.Double("LIJNTPK", 2, null, null);
        WSVERDBARC = base.Boolean("WSVERDBARC", null, null);
        PICKEKT = base.Boolean("PICKEKT", null, null);
        HKLNTFHIST = base.Boolean("HKLNTFHIST", null, null);
        EKTOPSPERC = base.Double("EKTOPSPERC", 2, null, null);
        WEBORDOVER = base.Boolean("WEBORDOVER", null, null);
        KGINCGR = base.Boolean("KGINCGR", null, null);
        AVKKAFD = base.String("AVKKAFD", 1, null, null);
        AVKKBERC = base.String("AVKKBERC", 6, null, null);
        WSVOORMEE = base.Boolean("WSVOORMEE", null, null);
        EXCELPAKLAY = base.String("EXCELPAKLAY", 16, null, null);
        DOOSVULFC = base.String("DOOSVULFC", 6, null, null);
        WSINKMEE = base.Boolean("WSINKMEE", null, null);
        NWSBEXPORT = base.DateTime("NWSBEXPORT", null, null);
        WEBORDPRS = base.Boolean("WEBORDPRS", null, null);
        WEBORDBEST = base.Boolean("WEBORDBEST", null, null);
        INCOTERM = base.String("INCOTERM", 10, null, null);
        ORDERBLAY = base.String("ORDERBLAY", 16, null, null);
        EKTINKGKO = base.Boolean("EKTINKGKO", null, null);
        LATIT = base.String("LATIT", 15, null, null);
        LONGIT = base.String("LONGIT", 15, null, null);
        EXTKLANT = base.Boolean("EXTKLANT", null, null);
        WEBBESTLAY = base.String("WEBBESTLAY", 16, null, null);
        AFLEVTIJD = base.Integer("AFLEVTIJD", null, null, null);
        PARTIJDAT = base.Boolean("PARTIJDAT", null, null);
        CENTAFROND = base.Integer("CENTAFROND", null, null, null);
        EINDPRIJS = base.Boolean("EINDPRIJS", null, null);
        EXPORTFL = base.Boolean("EXPORTFL", null, null);
        DELSUB = base.Boolean("DELSUB", null, null);
        WSBEVAFZ = base.String("WSBEVAFZ", 80, null, null);
        WSVOOROPM = base.Memo("WSVOOROPM", null, null);
        FCTDBKEXP = base.Integer("FCTDBKEXP", null, null, null);
        RETPRIJZEN = base.Boolean("RETPRIJZEN", null, null);
        SELSUBFACT = base.Boolean("SELSUBFACT", true, null);
        IBPINET = base.Boolean("IBPINET", null, null);
        MONCEAU = base.Boolean("MONCEAU", null, null);
        HOMECOMP = base.String("HOMECOMP", 9, null, null);
        BWSINTERVE = base.Boolean("BWSINTERVE", null, null);
        WINKELNR = base.String("WINKELNR", 12, null, null);
        LEVSTOPRED = base.Memo("LEVSTOPRED", null, null);
        EKTESCAPE = base.Boolean("EKTESCAPE", null, null);
        NIETDRBKN = base.Boolean("NIETDRBKN", null, null);
        USERKOSTEN = base.Double("USERKOSTEN", 2, null, null);
        USERCOMMISSIE = base.Double("USERCOMMISSIE", 2, null, null);
        FLPRSTKTYP = base.Short("FLPRSTKTYP", null, null);
        WSVEILCOD = base.Boolean("WSVEILCOD", null, null);
        WSEXINK = base.Boolean("WSEXINK", null, null);
        WSONTVORD = base.Boolean("WSONTVORD", null, null);
        EKTEXTIDEN = base.String("EKTEXTIDEN", 6, null, null);
        VOLDRGR2 = base.String("VOLDRGR2", 6, null, null);
        WSPRSSTEEL = base.Boolean("WSPRSSTEEL", null, null);
        LEVUSER = base.String("LEVUSER", 8, null, null);
        PRYSLAYOUT = base.String("PRYSLAYOUT", 16, null, null);
        HFDRDONLY = base.Boolean("HFDRDONLY", null, null);
        EXTLEVLOC = base.String("EXTLEVLOC", 20, null, null);
        WSCELTRANS = base.Boolean("WSCELTRANS", null, null);
        IBESTPRDEB = base.String("IBESTPRDEB", 6, null, null);
        AANVLEVCOD = base.String("AANVLEVCOD", 6, null, null);
        VROEGBEST = base.Boolean("VROEGBEST", null, null);
        PRNTGEPRSD = base.Boolean("PRNTGEPRSD", null, null);
        TOEGANGWS = base.Boolean("TOEGANGWS", null, null);
        WEBEINDPRS = base.Boolean("WEBEINDPRS", null, null);
        WSSUPEAN = base.String("WSSUPEAN", 20, null, null);
        WWBEVESTIG = base.Boolean("WWBEVESTIG", null, null);
        SEPAREPEAT = base.Boolean("SEPAREPEAT", null, null);
        SEPAFIRSTS = base.Boolean("SEPAFIRSTS", null, null);
        WSKARLAAG = base.Boolean("WSKARLAAG", null, null);
        EKTFUSTMEE = base.Short("EKTFUSTMEE", null, null);
        PRSPRINTER = base.Short("PRSPRINTER", null, null);
        LEVERDAGEN = base.Integer("LEVERDAGEN", null, null, null);
        WSPRODSCHM = base.String("WSPRODSCHM", 35, null, null);
        HOOFDDEBAB = base.String("HOOFDDEBAB", 6, null, null);
        INVOICTYPE = base.Integer("INVOICTYPE", null, null, null);
        EXCODEEAN = base.Boolean("EXCODEEAN", null, null);
        WSDATTYPE = base.Integer("WSDATTYPE", null, null, null);
        WSVEALSBOS = base.Boolean("WSVEALSBOS", null, null);
        DOOSLAYOUT = base.String("DOOSLAYOUT", 16, null, null);
        KARLAYOUT = base.String("KARLAYOUT", 16, null, null);
        WEBPRSAKK = base.Boolean("WEBPRSAKK", null, null);
        WSTYPE = base.Integer("WSTYPE", null, null, null);
        WSLEVDAGEN = base.Integer("WSLEVDAGEN", null, null, null);
        CODEBARTNR = base.Boolean("CODEBARTNR", null, null);
        WSLEVNAAM = base.String("WSLEVNAAM", 30, null, null);
        AVFUSTHAND = base.Integer("AVFUSTHAND", null, null, null);
        WSSENDLEV = base.Boolean("WSSENDLEV", null, null);
        CSVLAYOUT = base.String("CSVLAYOUT", 16, null, null);
        AUTOCSVMAIL = base.Boolean("AUTOCSVMAIL", null, null);
        WSNODESADV = base.Boolean("WSNODESADV", null, null);
        RETAILDEB = base.String("RETAILDEB", 6, null, null);
        MUSTACCRD = base.Boolean("MUSTACCRD", null, null);
        VRDVERTREK = base.Boolean("VRDVERTREK", null, null);
        DEFDOOSLOC = base.String("DEFDOOSLOC", 20, null, null);
        PRYSPICK = base.String("PRYSPICK", 16, null, null);
        FACTKKVERP = base.Boolean("FACTKKVERP", null, null);
        WSLEVERVWD = base.Integer("WSLEVERVWD", null, null, null);
        WSLEVERVWDIP = base.String("WSLEVERVWDIP", 20, null, null);
        WSLEVERVWDDATUM = base.DateTime("WSLEVERVWDDATUM", null, null);
        TRANSKIEZEN = base.Boolean("TRANSKIEZEN", null, null);
        EKTEXTOPM = base.Boolean("EKTEXTOPM", null, null);
        NOTITIE2 = base.Memo("NOTITIE2", null, null);
        SPECBEST = base.Boolean("SPECBEST", null, null);
        STCKRDEBART = base.Boolean("STCKRDEBART", null, null);
        DBKNOFACT = base.Boolean("DBKNOFACT", null, null);
        MOETTRANS = base.Boolean("MOETTRANS", null, null);
        HFDFIND = base.Boolean("HFDFIND", null, null);
        HANDCOD = base.Short("HANDCOD", null, null);
        FINBTW = base.Boolean("FINBTW", null, null);
        REDPARAMS = base.Memo("REDPARAMS", null, null);
        SEPAETEID = base.Boolean("SEPAETEID", null, null);
        INVFACTPRE = base.String("INVFACTPRE", 6, null, null);
        INVBGM380 = base.String("INVBGM380", 10, null, null);
        INVREGTXT = base.Memo("INVREGTXT", null, null);
        INVPMDTXT = base.Memo("INVPMDTXT", null, null);
        INVSINTXT = base.Memo("INVSINTXT", null, null);
        INVSURTXT = base.Memo("INVSURTXT", null, null);
        // WSOPBET and NONFC pass false as the second argument, where most booleans pass null.
        WSOPBET = base.Boolean("WSOPBET", false, null);
        VERDSTKTXT = base.Memo("VERDSTKTXT", null, null);
        KOOPLIM = base.Double("KOOPLIM", 2, null, null);
        KOOPLIMBES = base.Double("KOOPLIMBES", 2, null, null);
        SHOWKLWEB = base.Boolean("SHOWKLWEB", null, null);
        NOKWEKFACT = base.Boolean("NOKWEKFACT", null, null);
        NOBUYREST = base.Boolean("NOBUYREST", null, null);
        NOAANBKOL = base.Boolean("NOAANBKOL", null, null);
        ORDDATDAG = base.Short("ORDDATDAG", null, null);
        ZENDKVKPRS = base.Boolean("ZENDKVKPRS", null, null);
        PRSKAAL = base.Boolean("PRSKAAL", null, null);
        FACTNOT = base.Memo("FACTNOT", null, null);
        TRANSCHECK = base.Boolean("TRANSCHECK", null, null);
        WSTSTUREN = base.Boolean("WSTSTUREN", null, null);
        NOLEVVWD = base.Boolean("NOLEVVWD", null, null);
        FINBTWLF = base.String("FINBTWLF", 10, null, null);
        WSHANDTYPE = base.Integer("WSHANDTYPE", null, null, null);
        WSHANDUSED = base.Boolean("WSHANDUSED", null, null);
        XLSORDBLAY = base.String("XLSORDBLAY", 16, null, null);
        FACTKPLXML = base.Boolean("FACTKPLXML", null, null);
        EKTCOLOR = base.Boolean("EKTCOLOR", null, null);
        WSBESTALL = base.Boolean("WSBESTALL", null, null);
        DESADVNR = base.String("DESADVNR", 20, null, null);
        INVOICPRE = base.String("INVOICPRE", 20, null, null);
        CMROPMERK = base.Memo("CMROPMERK", null, null);
        FCTMAILDEL = base.Boolean("FCTMAILDEL", null, null);
        LAADLAYOUT = base.String("LAADLAYOUT", 16, null, null);
        PARTIJPRIJS2 = base.Boolean("PARTIJPRIJS2", null, null);
        BSTVERTREK = base.Boolean("BSTVERTREK", null, null);
        BESTORDDAT = base.Boolean("BESTORDDAT", null, null);
        BESTORDVER = base.Boolean("BESTORDVER", null, null);
        VERDDATWS = base.Boolean("VERDDATWS", null, null);
        VERDORDNR = base.Boolean("VERDORDNR", null, null);
        TVPRSCFG = base.String("TVPRSCFG", 6, null, null);
        KLANTVANPC = base.Boolean("KLANTVANPC", null, null);
        ETBESTPART = base.Boolean("ETBESTPART", null, null);
        WSPERSTEEL = base.Boolean("WSPERSTEEL", null, null);
        PCHOOFDDEB = base.String("PCHOOFDDEB", 6, null, null);
        WSSUPGLN = base.String("WSSUPGLN", 20, null, null);
        WSLANDNL = base.Boolean("WSLANDNL", null, null);
        HASAANVOER = base.Boolean("HASAANVOER", null, null);
        EKTARTTXT = base.Boolean("EKTARTTXT", null, null);
        EKTKARNR = base.Boolean("EKTKARNR", null, null);
        LYNKREDLIM = base.Double("LYNKREDLIM", 2, null, null);
        DAGKOPKEY = base.Short("DAGKOPKEY", null, null);
        CLEXPORT = base.Boolean("CLEXPORT", null, null);
        CMRPRINTEN = base.Boolean("CMRPRINTEN", null, null);
        WSAVKOPID = base.Boolean("WSAVKOPID", null, null);
        MONITOR = base.Boolean("MONITOR", null, null);
        UITLEVDAG = base.Short("UITLEVDAG", null, null);
        WSBESTINAC = base.Boolean("WSBESTINAC", null, null);
        WSBSTORDN = base.Boolean("WSBSTORDN", null, null);
        FCTNODEL = base.Boolean("FCTNODEL", null, null);
        AUTOEFACT = base.Boolean("AUTOEFACT", null, null);
        KWDVERDB = base.Boolean("KWDVERDB", null, null);
        WSPARTMIN = base.Short("WSPARTMIN", null, null);
        WSVDNOEKT = base.Boolean("WSVDNOEKT", null, null);
        EKTFEATCD = base.Boolean("EKTFEATCD", null, null);
        EKTVEIL3 = base.Boolean("EKTVEIL3", null, null);
        EXBVDOMSCH = base.Boolean("EXBVDOMSCH", null, null);
        EXBVDPRNT = base.Boolean("EXBVDPRNT", null, null);
        NOVRAAGDEB = base.Boolean("NOVRAAGDEB", null, null);
        WSPRODGROUP = base.Short("WSPRODGROUP", null, null);
        ALTIJDCON = base.Boolean("ALTIJDCON", null, null);
        USERCOMMPC = base.Double("USERCOMMPC", 2, null, null);
        DEFLAADR = base.String("DEFLAADR", 20, null, null);
        AFWLAADR = base.String("AFWLAADR", 20, null, null);
        FUSTAOPFAC = base.Short("FUSTAOPFAC", null, null);
        WSNEWPARC = base.Boolean("WSNEWPARC", null, null);
        WSLEEGORD = base.Boolean("WSLEEGORD", null, null);
        EKTEXVRDID = base.Boolean("EKTEXVRDID", null, null);
        FLEUREXPAD = base.Memo("FLEUREXPAD", null, null);
        WSEXARTBAR = base.Boolean("WSEXARTBAR", null, null);
        FACTCMR = base.Boolean("FACTCMR", null, null);
        FACTHAND = base.Integer("FACTHAND", null, null, null);
        NEXTBARC = base.String("NEXTBARC", 20, null, null);
        BARCISEAN = base.Boolean("BARCISEAN", null, null);
        LEVERSTAFF = base.Short("LEVERSTAFF", null, null);
        OPHAALSTAF = base.Short("OPHAALSTAF", null, null);
        KWDPTYBT = base.Short("KWDPTYBT", null, null);
        SUBWELKWD = base.Boolean("SUBWELKWD", null, null);
        WSKRLAAGFH = base.Boolean("WSKRLAAGFH", null, null);
        KPLWIJZIG = base.Boolean("KPLWIJZIG", null, null);
        KPLOVRZCHT = base.Boolean("KPLOVRZCHT", null, null);
        KPLHFDKLNT = base.Boolean("KPLHFDKLNT", null, null);
        WSBSTGRPN = base.Boolean("WSBSTGRPN", null, null);
        EKTORDNRBY = base.Boolean("EKTORDNRBY", null, null);
        FCTPAKOND = base.String("FCTPAKOND", 75, null, null);
        DBKOPARPRS = base.Boolean("DBKOPARPRS", null, null);
        WSKALEPRS = base.Boolean("WSKALEPRS", null, null);
        ACCEINDPRS = base.Boolean("ACCEINDPRS", null, null);
        NOPTMXDGN = base.Boolean("NOPTMXDGN", null, null);
        DEBCAT = base.Integer("DEBCAT", null, null, null);
        FCTMAILPAK = base.Boolean("FCTMAILPAK", null, null);
        FCTPAKSUB = base.Boolean("FCTPAKSUB", null, null);
        PARTVEMOET = base.Boolean("PARTVEMOET", null, null);
        ARTBARVERD = base.Boolean("ARTBARVERD", null, null);
        DOORBZFUST = base.Boolean("DOORBZFUST", null, null);
        SHOWEXTVRD = base.Boolean("SHOWEXTVRD", null, null);
        LGTAAL = base.String("LGTAAL", 1, null, null);
        ORDBEXLAY = base.String("ORDBEXLAY", 16, null, null);
        EKTPARTYNR = base.Boolean("EKTPARTYNR", null, null);
        ROUTEVOLG = base.Integer("ROUTEVOLG", null, null, null);
        FUSTVERWRK = base.Integer("FUSTVERWRK", null, null, null);
        EKTRFFIRN = base.Boolean("EKTRFFIRN", null, null);
        AFWEAN = base.String("AFWEAN", 13, null, null);
        EKTFTXACB = base.Boolean("EKTFTXACB", null, null);
        EINDPRSOVR = base.Short("EINDPRSOVR", null, null);
        MAKEARTBAR = base.Boolean("MAKEARTBAR", null, null);
        PICKSUB = base.Boolean("PICKSUB", null, null);
        PICKOPM = base.Boolean("PICKOPM", null, null);
        EKTGLN = base.Boolean("EKTGLN", null, null);
        BESTCACHE = base.Boolean("BESTCACHE", null, null);
        WSSENDLVNM = base.Boolean("WSSENDLVNM", null, null);
        FACTVERZDT = base.Boolean("FACTVERZDT", null, null);
        FSEKTOPM = base.Boolean("FSEKTOPM", null, null);
        ORDBBEXLAY = base.String("ORDBBEXLAY", 16, null, null);
        FACTEXPLAY = base.String("FACTEXPLAY", 16, null, null);
        WSEXTFUST = base.Boolean("WSEXTFUST", null, null);
        WSSTBESTRD = base.Boolean("WSSTBESTRD", null, null);
        WSSTBESTSV = base.Boolean("WSSTBESTSV", null, null);
        NOPCKTIMER = base.Boolean("NOPCKTIMER", null, null);
        PCKTDZEND = base.Boolean("PCKTDZEND", null, null);
        ALARMCODE = base.String("ALARMCODE", 6, null, null);
        WSLAAGCOD = base.String("WSLAAGCOD", 6, null, null);
        EKTKWEKEAN = base.Boolean("EKTKWEKEAN", null, null);
        HUBCODE = base.Short("HUBCODE", null, null);
        FUSTEMVPL = base.Boolean("FUSTEMVPL", null, null);
        FUSTEMAVPL = base.Boolean("FUSTEMAVPL", null, null);
        FUSTMVVPL = base.Boolean("FUSTMVVPL", null, null);
        FUSTMVAVPL = base.Boolean("FUSTMVAVPL", null, null);
        FUSTVERDEB = base.String("FUSTVERDEB", 6, null, null);
        FUSTVERORD = base.String("FUSTVERORD", 10, null, null);
        WSLFSTTYPE = base.Integer("WSLFSTTYPE", null, null, null);
        AVALOC = base.Integer("AVALOC", null, null, null);
        AVANOEXP = base.Boolean("AVANOEXP", null, null);
        HANDALSVE = base.Boolean("HANDALSVE", null, null);
        LEVDAG = base.Short("LEVDAG", null, null);
        INKDAG = base.Short("INKDAG", null, null);
        PRODDAG = base.Short("PRODDAG", null, null);
        DVEINDCHK = base.Boolean("DVEINDCHK", null, null);
        TIMERODPRC = base.Date("TIMERODPRC", null);
        WSPREBAND = base.Boolean("WSPREBAND", null, null);
        WEBINHBINH = base.Boolean("WEBINHBINH", null, null);
        BESTCOLOR = base.Integer("BESTCOLOR", null, null, null);
        PRICNADIPD = base.String("PRICNADIPD", 20, null, null);
        PRICNADDES = base.String("PRICNADDES", 20, null, null);
        IMDBXY3 = base.Boolean("IMDBXY3", null, null);
        DOOSDATE = base.Date("DOOSDATE", null);
        DOOSNR = base.Short("DOOSNR", null, null);
        PRICATBGM9 = base.String("PRICATBGM9", 30, null, null);
        NODEBINOPM = base.Boolean("NODEBINOPM", null, null);
        EKTPIASA = base.Boolean("EKTPIASA", null, null);
        VERFSTVRD = base.String("VERFSTVRD", 6, null, null);
        KARNR = base.Short("KARNR", null, null);
        KARDATE = base.Date("KARDATE", null);
        FSPARTIJNR = base.Boolean("FSPARTIJNR", null, null);
        INVARTBARC = base.Boolean("INVARTBARC", null, null);
        PRILANDCOD = base.String("PRILANDCOD", 10, null, null);
        CCBESTSUB = base.String("CCBESTSUB", 6, null, null);
        ISLIJNDEB = base.Boolean("ISLIJNDEB", null, null);
        AUTOKWD = base.Boolean("AUTOKWD", null, null);
        PRICATMOD = base.Boolean("PRICATMOD", null, null);
        CREDDEB = base.String("CREDDEB", 6, null, null);
        CREDORD = base.String("CREDORD", 10, null, null);
        DESADVGS1 = base.Integer("DESADVGS1", null, null, null);
        WSSCANCODE = base.Boolean("WSSCANCODE", null, null);
        ETAANBTN = base.Boolean("ETAANBTN", null, null);
        FCTEXPLAY2 = base.String("FCTEXPLAY2", 16, null, null);
        WSBESTVIS = base.Boolean("WSBESTVIS", null, null);
        LIJNREPORT = base.String("LIJNREPORT", 16, null, null);
        AANVKVVPR = base.Boolean("AANVKVVPR", null, null);
        SPLITS3DBF = base.Boolean("SPLITS3DBF", null, null);
        INCASMAIL = base.Boolean("INCASMAIL", null, null);
        AVOERVIA = base.String("AVOERVIA", 6, null, null);
        WSORDDAT = base.Boolean("WSORDDAT", null, null);
        ET7LDVERTD = base.Boolean("ET7LDVERTD", null, null);
        CREDMAIL = base.Boolean("CREDMAIL", null, null);
        DVOPMRK = base.Boolean("DVOPMRK", null, null);
        HANDVERP = base.Boolean("HANDVERP", null, null);
        INVOICDIR = base.Memo("INVOICDIR", null, null);
        PRICATDIR = base.Memo("PRICATDIR", null, null);
        PRICINVDIR = base.Memo("PRICINVDIR", null, null);
        CIFPRSDEB = base.String("CIFPRSDEB", 6, null, null);
        FOBPRSDEB = base.String("FOBPRSDEB", 6, null, null);
        VERDSTICNO = base.Integer("VERDSTICNO", null, null, null);
        NOFUSTCRED = base.Boolean("NOFUSTCRED", null, null);
        LANDCODE2 = base.String("LANDCODE2", 6, null, null);
        BTWTWEE = base.Boolean("BTWTWEE", null, null);
        NOHERVVOOR = base.Boolean("NOHERVVOOR", null, null);
        DEFPRIOID = base.Integer("DEFPRIOID", null, null, null);
        EXREALPTYD = base.Boolean("EXREALPTYD", null, null);
        NOFUSTMOD = base.Boolean("NOFUSTMOD", null, null);
        NOBOEKPLAN = base.Boolean("NOBOEKPLAN", null, null);
        PICKKLEUR = base.Integer("PICKKLEUR", null, null, null);
        WSVEILFUST = base.Boolean("WSVEILFUST", null, null);
        FUSTVALKRS = base.String("FUSTVALKRS", 6, null, null);
        FCTSCBOX = base.Boolean("FCTSCBOX", null, null);
        SUBEXTIDEN = base.Boolean("SUBEXTIDEN", null, null);
        PICKORDNR = base.Boolean("PICKORDNR", null, null);
        PRICATFACT = base.Boolean("PRICATFACT", null, null);
        INVOICFACT = base.Boolean("INVOICFACT", null, null);
        WEBNOAANT = base.Boolean("WEBNOAANT", null, null);
        WELPICKHK = base.Boolean("WELPICKHK", null, null);
        ARTBARTYPE = base.Integer("ARTBARTYPE", null, null, null);
        CTRLBOPM = base.Boolean("CTRLBOPM", null, null);
        DEBWS = base.Boolean("DEBWS", null, null);
        WEBBETID = base.Short("WEBBETID", null, null);
        LOCTYPE = base.Integer("LOCTYPE", null, null, null);
        LOCVOLGNR = base.Integer("LOCVOLGNR", null, null, null);
        LEVBESTMOD = base.Boolean("LEVBESTMOD", null, null);
        MINPRS2LCK = base.Boolean("MINPRS2LCK", null, null);
        VRDPRTNR = base.Short("VRDPRTNR", null, null);
        PICKPRIO = base.Integer("PICKPRIO", null, null, null);
        ETFHEANCP = base.Boolean("ETFHEANCP", null, null);
        ETFHORDNR = base.Boolean("ETFHORDNR", null, null);
        BESTPREFIX = base.Boolean("BESTPREFIX", null, null);
        WEBSHOP3 = base.Boolean("WEBSHOP3", null, null);
        FACTACC = base.Boolean("FACTACC", null, null);
        DESADVRFVN = base.Memo("DESADVRFVN", null, null);
        WSBESTPRS = base.Boolean("WSBESTPRS", null, null);
        FUSTFACTNP = base.Boolean("FUSTFACTNP", null, null);
        KORTTRAJID = base.Integer("KORTTRAJID", null, null, null);
        KORTRAJDAT = base.Date("KORTRAJDAT", null);
        FLNETKWEK = base.Boolean("FLNETKWEK", null, null);
        PICKHANDL = base.Boolean("PICKHANDL", null, null);
        ETGEBRKOL = base.Boolean("ETGEBRKOL", null, null);
        VEILFUSTAW = base.Boolean("VEILFUSTAW", null, null);
        ACCFCTDEB = base.String("ACCFCTDEB", 6, null, null);
        ACCFCTORD = base.String("ACCFCTORD", 10, null, null);
        CMRREPORT = base.String("CMRREPORT", 16, null, null);
        CMRPRINTER = base.Short("CMRPRINTER", null, null);
        LIJNTPKMAX = base.Double("LIJNTPKMAX", 2, null, null);
        LIJNTPKPER = base.Double("LIJNTPKPER", 2, null, null);
        HERPORGPRT = base.Boolean("HERPORGPRT", null, null);
        OGEXCSUB = base.Boolean("OGEXCSUB", null, null);
        TRANSVAST1 = base.Short("TRANSVAST1", null, null);
        WSVERDHAND = base.Boolean("WSVERDHAND", null, null);
        LOSFUST = base.Boolean("LOSFUST", null, null);
        FACTOND = base.String("FACTOND", 75, null, null);
        TRANSVAST2 = base.Short("TRANSVAST2", null, null);
        NOTRSPLAN = base.Boolean("NOTRSPLAN", null, null);
        FACTPRTR = base.Short("FACTPRTR", null, null);
        ACCFSTDEB = base.String("ACCFSTDEB", 6, null, null);
        ACCFSTORD = base.String("ACCFSTORD", 10, null, null);
        NOMINAFN = base.Boolean("NOMINAFN", null, null);
        PAKAUTOPO = base.Boolean("PAKAUTOPO", null, null);
        FUSTHRVPL = base.Boolean("FUSTHRVPL", null, null);
        ETEINDTYPE = base.Integer("ETEINDTYPE", null, null, null);
        EKTKLOPPER = base.Double("EKTKLOPPER", 2, null, null);
        EKTKLOPBED = base.Double("EKTKLOPBED", 2, null, null);
        ALLEVPICK = base.Boolean("ALLEVPICK", null, null);
        CCPRSCFG = base.String("CCPRSCFG", 6, null, null);
        NOAUTDOORB = base.Boolean("NOAUTDOORB", null, null);
        ETEINDKLTN = base.Boolean("ETEINDKLTN", null, null);
        MAXCONTANT = base.Double("MAXCONTANT", 2, null, null);
        NOLEVSTPDT = base.Date("NOLEVSTPDT", null);
        WSNOFUST = base.Boolean("WSNOFUST", null, null);
        ISINSTDEB = base.Boolean("ISINSTDEB", null, null);
        CALCTOTTAR = base.Boolean("CALCTOTTAR", null, null);
        WS2MELDING = base.Memo("WS2MELDING", null, null);
        EKTAANT = base.Short("EKTAANT", null, null);
        WSEMOVAOPM = base.Boolean("WSEMOVAOPM", null, null);
        WSEMOVAORD = base.Boolean("WSEMOVAORD", null, null);
        FLNETINKTP = base.Integer("FLNETINKTP", null, null, null);
        VNDPRODG = base.Boolean("VNDPRODG", null, null);
        PICKNOOPN = base.Boolean("PICKNOOPN", null, null);
        ETSENDMARK = base.Boolean("ETSENDMARK", null, null);
        FCTPRTDGTP = base.Short("FCTPRTDGTP", null, null);
        TRANSPACC = base.Boolean("TRANSPACC", null, null);
        OMBOSHAND = base.Boolean("OMBOSHAND", null, null);
        ALLEENONDW = base.Boolean("ALLEENONDW", null, null);
        PRBESTTYPE = base.Memo("PRBESTTYPE", null, null);
        PRVERDTYPE = base.Memo("PRVERDTYPE", null, null);
        HIDEAANBV = base.Boolean("HIDEAANBV", null, null);
        EKTSHIPUNZ = base.Boolean("EKTSHIPUNZ", null, null);
        BINDAGKORT = base.Short("BINDAGKORT", null, null);
        BINPERKORT = base.Double("BINPERKORT", 2, null, null);
        WEBLEVTIJD = base.Boolean("WEBLEVTIJD", null, null);
        WSKOLCONV = base.Boolean("WSKOLCONV", null, null);
        BESTBASIS = base.Boolean("BESTBASIS", null, null);
        FOTOEKTTYP = base.Integer("FOTOEKTTYP", null, null, null);
        CCEXFUST = base.Boolean("CCEXFUST", null, null);
        PCOPSLDEB = base.String("PCOPSLDEB", 6, null, null);
        // Long columns take five arguments, the last being false for every long column in this
        // table.
        ORDREGNR = base.Long("ORDREGNR", null, null, null, false);
        ORDREGNRMX = base.Short("ORDREGNRMX", null, null);
        VERKAGENT = base.String("VERKAGENT", 6, null, null);
        NOPICKTIJD = base.Integer("NOPICKTIJD", null, null, null);
        HKMAILVERK = base.Boolean("HKMAILVERK", null, null);
        ETNOTPARTY = base.String("ETNOTPARTY", 20, null, null);
        EKTINHBOS = base.Boolean("EKTINHBOS", null, null);
        BDEBARTGRP = base.Boolean("BDEBARTGRP", null, null);
        ARTBNWNOID = base.Boolean("ARTBNWNOID", null, null);
        WW24UUR = base.Boolean("WW24UUR", null, null);
        KALEBOEKEN = base.Boolean("KALEBOEKEN", null, null);
        SOFTWARE = base.String("SOFTWARE", 50, null, null);
        TUSSENUIT = base.String("TUSSENUIT", 2, null, null);
        INACTIEF = base.Boolean("INACTIEF", null, null);
        NOPICK = base.Boolean("NOPICK", null, null);
        PICKPRINT = base.Boolean("PICKPRINT", null, null);
        WSBESTELWW = base.Integer("WSBESTELWW", null, null, null);
        WSVOORWW = base.Integer("WSVOORWW", null, null, null);
        ET7LDCORDT = base.Short("ET7LDCORDT", null, null);
        INTKOSTPLT = base.String("INTKOSTPLT", 8, null, null);
        WSPTDTTOEK = base.Boolean("WSPTDTTOEK", null, null);
        VESTIGING = base.Short("VESTIGING", null, null);
        RESTBARCOD = base.Boolean("RESTBARCOD", null, null);
        STAND = base.String("STAND", 50, null, null);
        BOXPTY = base.Boolean("BOXPTY", null, null);
        WSVERDDNU = base.Boolean("WSVERDDNU", null, null);
        PCKVRGAANT = base.Boolean("PCKVRGAANT", null, null);
        WSHDEBHIDE = base.Boolean("WSHDEBHIDE", null, null);
        VRKGEBIED = base.String("VRKGEBIED", 50, null, null);
        STICDOOSTP = base.Integer("STICDOOSTP", null, null, null);
        PCKPRSPRNT = base.Short("PCKPRSPRNT", null, null);
        BASPRSTYPE = base.Short("BASPRSTYPE", null, null);
        WSPAYFIRST = base.Boolean("WSPAYFIRST", null, null);
        ALLFUSTVERP = base.Boolean("ALLFUSTVERP", null, null);
        ALLINPFST = base.Boolean("ALLINPFST", null, null);
        CREDBEDRAG = base.Double("CREDBEDRAG", 2, null, null);
        VRGVRTKDAG = base.Boolean("VRGVRTKDAG", null, null);
        ISSUBDEB = base.Boolean("ISSUBDEB", null, null);
        DBVVPARTNR = base.Boolean("DBVVPARTNR", null, null);
        DEBFINGRP = base.Short("DEBFINGRP", null, null);
        XMLPRODKOP = base.Boolean("XMLPRODKOP", null, null);
        XMLTRANHEF = base.Boolean("XMLTRANHEF", null, null);
        XMLPROMHEF = base.Boolean("XMLPROMHEF", null, null);
        XMLEMBSTAT = base.Boolean("XMLEMBSTAT", null, null);
        XMLEMBHUUR = base.Boolean("XMLEMBHUUR", null, null);
        HIDES98VAL = base.String("HIDES98VAL", 6, null, null);
        MAXINCREG = base.Double("MAXINCREG", 2, null, null);
        NOVERDIDVP = base.Boolean("NOVERDIDVP", null, null);
        AANVVIA = base.Short("AANVVIA", null, null);
        AANVRGCODE = base.Integer("AANVRGCODE", null, null, null);
        // ACTMAILW3 is masked too. The 22-character substitute fits its 50-character limit.
        ACTMAILW3 = base.String("ACTMAILW3", 50, null, null).WithExportDebug(false, "iif(trim(ACTMAILW3) <> '', 'test@debugmail.example', ACTMAILW3)");
        CONVEILDEB = base.String("CONVEILDEB", 6, null, null);
        NOXOVRDTEL = base.Boolean("NOXOVRDTEL", null, null);
        PICKFACT = base.Boolean("PICKFACT", null, null);
        DVSUBKLNT = base.Boolean("DVSUBKLNT", null, null);
        NOKOPERSNR = base.Boolean("NOKOPERSNR", null, null);
        CLOCKTSUBJ = base.String("CLOCKTSUBJ", 15, null, null);
        PRNTPERSUB = base.Boolean("PRNTPERSUB", null, null);
        DOOSSUB = base.Boolean("DOOSSUB", null, null);
        BOXPRINT = base.Boolean("BOXPRINT", null, null);
        DVEINDKLNT = base.Boolean("DVEINDKLNT", null, null);
        WSXNOSHOW = base.Boolean("WSXNOSHOW", null, null);
        MEEOPLINE = base.Boolean("MEEOPLINE", null, null);
        EKTBARCBT = base.Boolean("EKTBARCBT", null, null);
        PCBSTHFDEB = base.String("PCBSTHFDEB", 6, null, null);
        PCBSTOPSEB = base.String("PCBSTOPSEB", 6, null, null);
        PRSCNFBEST = base.String("PRSCNFBEST", 6, null, null);
        BESTPVERL = base.Boolean("BESTPVERL", null, null);
        ORDBEVBUT = base.Boolean("ORDBEVBUT", null, null);
        INPAKTYPE = base.Short("INPAKTYPE", null, null);
        FUSTVERPOR = base.Boolean("FUSTVERPOR", null, null);
        FUSTVERPVW = base.Boolean("FUSTVERPVW", null, null);
        WEBFAV = base.Boolean("WEBFAV", null, null);
        PICKKWDI = base.Boolean("PICKKWDI", null, null);
        ETUC3KOL = base.Boolean("ETUC3KOL", null, null);
        KOSTPROFID = base.Long("KOSTPROFID", null, null, null, false);
        NITELSNEL = base.Boolean("NITELSNEL", null, null);
        OPSLAGC = base.Integer("OPSLAGC", null, null, null);
        OPSLAGPERC = base.Double("OPSLAGPERC", 2, null, null);
        OPSPRECT = base.Integer("OPSPRECT", null, null, null);
        OPSLPERC2 = base.Double("OPSLPERC2", 2, null, null);
        STAFFELKEY = base.Integer("STAFFELKEY", null, null, null);
        MAXPICK = base.Short("MAXPICK", null, null);
        NONFC = base.Boolean("NONFC", false, null);
        WSTKMSTLOC = base.String("WSTKMSTLOC", 6, null, null);
        TVEXTRATYD = base.Time("TVEXTRATYD", null);
        VRDSTUKSVE = base.Boolean("VRDSTUKSVE", null, null);
        PCOPSLDEB2 = base.String("PCOPSLDEB2", 6, null, null);
        PCOPSLDEB3 = base.String("PCOPSLDEB3", 6, null, null);
        PCOPSLDEB4 = base.String("PCOPSLDEB4", 6, null, null);
        PCOPSLDEB5 = base.String("PCOPSLDEB5", 6, null, null);
        ET7EFCTBVN = base.Boolean("ET7EFCTBVN", null, null);
        WEBVERTMIN = base.Boolean("WEBVERTMIN", null, null);
        DOOSOPM = base.Boolean("DOOSOPM", null, null);
        NRPERSUB = base.Boolean("NRPERSUB", null, null);
        PARTIJDEB = base.Boolean("PARTIJDEB", null, null);
        ALTKMLIST = base.Boolean("ALTKMLIST", null, null);
        BARCODSCAN = base.Boolean("BARCODSCAN", null, null);
        FACTINFO = base.String("FACTINFO", 50, null, null);
        CREDITAANV = base.Boolean("CREDITAANV", null, null);
        PICKNIETEL = base.Boolean("PICKNIETEL", null, null);
        EXVERDBAR = base.Boolean("EXVERDBAR", null, null);
        // INVBTWPREF holds at most two characters.
        INVBTWPREF = base.String("INVBTWPREF", 2, null, null);
        NOBESTVERP = base.Boolean("NOBESTVERP", null, null);
        OWNERNAAM = base.String("OWNERNAAM", 50, null, null);
        BINBIJDOOR = base.Boolean("BINBIJDOOR", null, null);
        BESTFXPRNA = base.Boolean("BESTFXPRNA", null, null);
        // BCPRIO is the only integer column whose second argument is 0 rather than null.
        BCPRIO = base.Integer("BCPRIO", 0, null, null);
        WEBHBEST = base.Boolean("WEBHBEST", null, null);
        MAXPOKOLLI = base.Integer("MAXPOKOLLI", null, null, null);
        INVNOOPEN = base.Boolean("INVNOOPEN", null, null);
        FDEKTWCCON = base.Boolean("FDEKTWCCON", null, null);
        DEBTYPEID = base.Short("DEBTYPEID", null, null);
        FUSTNOVERK = base.Boolean("FUSTNOVERK", null, null);
        OKPLLAYOUT = base.String("OKPLLAYOUT", 16, null, null);
        INHOPSKEY = base.Integer("INHOPSKEY", null, null, null);
        ET7AGKOPER = base.Boolean("ET7AGKOPER", null, null);
        TVPICKBLK = base.Boolean("TVPICKBLK", null, null);
        VOLFACTOR = base.Double("VOLFACTOR", 2, null, null);
        PICKPRINTS = base.Boolean("PICKPRINTS", null, null);
        RESTFUST = base.Boolean("RESTFUST", null, null);
        ORDSORDNR = base.Integer("ORDSORDNR", null, null, null);
        OPTIMER = base.Boolean("OPTIMER", null, null);
        AANVPICK = base.Boolean("AANVPICK", null, null);
        COMFACAANM = base.Boolean("COMFACAANM", null, null);
        OGEXTRADAG = base.Integer("OGEXTRADAG", null, null, null);
        ET7EKSPACE = base.Boolean("ET7EKSPACE", null, null);
        SOFTLEV = base.String("SOFTLEV", 30, null, null);
        INTERCOM = base.Boolean("INTERCOM", null, null);
        PICLOCLEEG = base.Boolean("PICLOCLEEG", null, null);
        // EMAILAANB uses the same conditional e-mail mask.
        EMAILAANB = base.String("EMAILAANB", 80, null, null).WithExportDebug(false, "iif(trim(EMAILAANB) <> '', 'test@debugmail.example', EMAILAANB)");
        BESTDATTYP = base.Integer("BESTDATTYP", null, null, null);
        VERDENDEAN = base.Boolean("VERDENDEAN", null, null);
        ACTEMOND = base.String("ACTEMOND", 50, null, null);
        WSALTARTNR = base.Boolean("WSALTARTNR", null, null);
        PICKEXHUB = base.Boolean("PICKEXHUB", null, null);
        DEFVGRP2 = base.String("DEFVGRP2", 3, null, null);
        WEBVESTEEL = base.Boolean("WEBVESTEEL", null, null);
        DVMMEXTRA = base.Boolean("DVMMEXTRA", null, null);
        DVMMBEHOUD = base.Boolean("DVMMBEHOUD", null, null);
        DVEMBEHOUD = base.Boolean("DVEMBEHOUD", null, null);
        BASBDEBNR = base.String("BASBDEBNR", 6, null, null);
        REFKLORDNR = base.String("REFKLORDNR", 30, null, null);
        FCTHNDNFST = base.Boolean("FCTHNDNFST", null, null);
        DBRGLSVERZ = base.Boolean("DBRGLSVERZ", null, null);
        INVUSEGLN = base.Boolean("INVUSEGLN", null, null);
        VKEHKOLLI = base.Boolean("VKEHKOLLI", null, null);
        COMMDEBNR = base.String("COMMDEBNR", 6, null, null);
        COMMORDNR = base.String("COMMORDNR", 10, null, null);
        WSSUPTYPE = base.Integer("WSSUPTYPE", null, null, null);
        WSSENDSEAN = base.Boolean("WSSENDSEAN", null, null);
        AANBNETVAL = base.Boolean("AANBNETVAL", null, null);
        CREDVERW = base.Boolean("CREDVERW", null, null);
        OPVERVOER = base.String("OPVERVOER", 100, null, null);
        INVOICDEB = base.String("INVOICDEB", 6, null, null);
        PCOPSDEB2B = base.String("PCOPSDEB2B", 6, null, null);
        PCOPSDEB3B = base.String("PCOPSDEB3B", 6, null, null);
        PCOPSDEB4B = base.String("PCOPSDEB4B", 6, null, null);
        PCOPSDEB5B = base.String("PCOPSDEB5B", 6, null, null);
        BUNIT = base.Short("BUNIT", null, null);
        FANOPRINT = base.Boolean("FANOPRINT", null, null);
        FAEMAIL = base.Boolean("FAEMAIL", null, null);
        TVBINNOLOC = base.Boolean("TVBINNOLOC", null, null);
        FULLSCREEN = base.Boolean("FULLSCREEN", null, null);
        KOWADILEN = base.Short("KOWADILEN", null, null);
        NOCPART = base.Boolean("NOCPART", null, null);
        EXPITABCOD = base.Boolean("EXPITABCOD", null, null);
        PICKFC = base.String("PICKFC", 6, null, null);
        NOWSVERTR = base.Boolean("NOWSVERTR", null, null);
        BESTDAG = base.Integer("BESTDAG", null, null, null);
        TVOPM = base.Memo("TVOPM", null, null);
        ESTDELVAN = base.Short("ESTDELVAN", null, null);
        PRHELEPART = base.Boolean("PRHELEPART", null, null);
        IVEANNADBY = base.Boolean("IVEANNADBY", null, null);
        FACTSPLITS = base.Boolean("FACTSPLITS", null, null);
        ET1P0MULTI = base.Boolean("ET1P0MULTI", null, null);
        PICKHUB = base.Boolean("PICKHUB", null, null);
        AFWLEVCOD = base.String("AFWLEVCOD", 6, null, null);
        WSSUP2TYPE = base.Integer("WSSUP2TYPE", null, null, null);
        TRANADRES = base.String("TRANADRES", 20, null, null);
        AFAFLEVBON = base.String("AFAFLEVBON", 16, null, null);
        AFLSTICK = base.Boolean("AFLSTICK", null, null);
        INVEANBEP = base.Short("INVEANBEP", null, null);
        FACTUITLEV = base.Boolean("FACTUITLEV", null, null);
        ORDNRLAST = base.String("ORDNRLAST", 10, null, null);
        ORDNRLDATE = base.DateTime("ORDNRLDATE", null, null);
        AFSPRAKEN = base.Memo("AFSPRAKEN", null, null);
        BACVSLAY = base.String("BACVSLAY", 16, null, null);
        BANKID = base.Integer("BANKID", null, null, null);
        HANDELNMID = base.Integer("HANDELNMID", null, null, null);
        EKTS50 = base.Short("EKTS50", null, null);
        INKPR2OVRN = base.Boolean("INKPR2OVRN", null, null);
        VERKMARGE = base.Double("VERKMARGE", 2, null, null);
        WEBTRNSBED = base.Double("WEBTRNSBED", 2, null, null);
        FMEXCLGLNS = base.Memo("FMEXCLGLNS", null, null);
        FCTDBELFACT = base.Integer("FCTDBELFACT", null, null, null);
        FCTKWEKDEB = base.String("FCTKWEKDEB", 6, null, null);
        ONTVNGRCOD = base.String("ONTVNGRCOD", 7, null, null);
        NRETPNPRIN = base.Boolean("NRETPNPRIN", null, null);
        INVOICCNR = base.String("INVOICCNR", 10, null, null);
        IMPIDDAGEN = base.Integer("IMPIDDAGEN", null, null, null);
        NRESTFUST = base.Boolean("NRESTFUST", null, null);
        FACTPRINTX = base.Integer("FACTPRINTX", null, null, null);
        VERTREKVIA = base.Short("VERTREKVIA", null, null);
        SEPAENDFAC = base.Boolean("SEPAENDFAC", null, null);
        PARTDEBVIS = base.Short("PARTDEBVIS", null, null);
        KOOPLIMCAL = base.Boolean("KOOPLIMCAL", null, null);
        XORDERKLVN = base.Boolean("XORDERKLVN", null, null);
        BOEKBTWTYP = base.Short("BOEKBTWTYP", null, null);
        ASKDOOSOPM = base.Boolean("ASKDOOSOPM", null, null);
        REGIOID = base.Integer("REGIOID", null, null, null);
        ALTCMRLAY = base.String("ALTCMRLAY", 16, null, null);
        SHIPNOOVER = base.String("SHIPNOOVER", 10, null, null);
        KBVRFUST = base.Boolean("KBVRFUST", null, null);
        NOPICKPRNT = base.Boolean("NOPICKPRNT", null, null);
        NEWDEDEXD = base.Boolean("NEWDEDEXD", null, null);
        DISTRBARC = base.Short("DISTRBARC", null, null);
        USEBOXPRPG = base.Boolean("USEBOXPRPG", null, null);
        FSEKTVRDOP = base.Boolean("FSEKTVRDOP", null, null);
        NMLMELDING = base.String("NMLMELDING", 50, null, null);
        WEBHBETAAL = base.Boolean("WEBHBETAAL", null, null);
        FINBTWFUST = base.Boolean("FINBTWFUST", null, null);
        // DEBGUID is 32 characters long.
        DEBGUID = base.String("DEBGUID", 32, null, null);
        DEBTEXT = base.Memo("DEBTEXT", null, null);
        DEBTOUR = base.Short("DEBTOUR", null, null);
        VRKGEBCOD = base.Short("VRKGEBCOD", null, null);
        GRPHFDDEB = base.Boolean("GRPHFDDEB", null, null);
        BOXPR1STCK = base.Boolean("BOXPR1STCK", null, null);
        EIGINPAKTP = base.Integer("EIGINPAKTP", null, null, null);
        NOWSHERML = base.Boolean("NOWSHERML", null, null);
        WSHERMLDT = base.DateTime("WSHERMLDT", null, null);
        // PECEMAIL is masked with the same conditional pattern, 22 characters within 80.
        PECEMAIL = base.String("PECEMAIL", 80, null, null).WithExportDebug(false, "iif(trim(PECEMAIL) <> '', 'test@debugmail.example', PECEMAIL)");
        SCKOWADI = base.Boolean("SCKOWADI", null, null);
        EKTFSVE = base.Boolean("EKTFSVE", null, null);
        PICKPBLOCK = base.Boolean("PICKPBLOCK", null, null);
        WSSTUURBTW = base.Boolean("WSSTUURBTW", null, null);
        BOSVERDACT = base.Boolean("BOSVERDACT", null, null);
        VERDOPHVE = base.Boolean("VERDOPHVE", null, null);
        ALLRESTVRD = base.Boolean("ALLRESTVRD", null, null);
        WSBSTAFLTD = base.Boolean("WSBSTAFLTD", null, null);
        ALTDSCANCD = base.Boolean("ALTDSCANCD", null, null);
        VHANDGROEP = base.Integer("VHANDGROEP", null, null, null);
        AFLOCVEIL = base.String("AFLOCVEIL", 10, null, null);
        BHANDGROEP = base.Integer("BHANDGROEP", null, null, null);
        KOSTPRIJSHANTEREN = base.Boolean("KOSTPRIJSHANTEREN", null, null);
        TRELLOBORDID = base.String("TRELLOBORDID", 30, null, null);
        KoopLimietActiefOverride = base.Boolean("KoopLimietActiefOverride", null, null);
        BestellingImportType = base.Integer("BestellingImportType", null, null, null);
        BestellingImportSenderGln = base.String("BestellingImportSenderGln", 20, null, null);
        LadingDragerVerdDeb = base.String("LadingDragerVerdDeb", 6, null, null);
        ORDNR = base.Boolean("ORDNR", null, null);
        VerdeelpleinLocatie = base.String("VerdeelpleinLocatie", 6, null, null);
        Gearchiveerd = base.Boolean("Gearchiveerd", null, null);
        IsWeegKlant = base.Boolean("IsWeegKlant", null, null);
        AVINKPRSINVAL = base.Boolean("AVINKPRSINVAL", null, null);
        // FinancialBusinessUnitId is a long, declared with the same trailing false argument as the
        // other long columns.
        FinancialBusinessUnitId = base.Long("FinancialBusinessUnitId", null, null, null, false);
        TransKkAfdeling = base.String("TransKkAfdeling", 1, null, null);
        TransKkBerc = base.String("TransKkBerc", 6, null, null);
        ExportKlaarMaken = base.Boolean("ExportKlaarMaken", null, null);
        VervolgTransporteur = base.String("VervolgTransporteur", 6, null, null);
        TransKkAfdeling2 = base.String("TransKkAfdeling2", 1, null, null);
        TransKkBerc2 = base.String("TransKkBerc2", 6, null, null);
        OrdernummerLaatsteVoorVertrek = base.Boolean("OrdernummerLaatsteVoorVertrek", null, null);
        // ONLINEREGISTRATIONID is bound as a long in the same way.
        ONLINEREGISTRATIONID = base.Long("ONLINEREGISTRATIONID", null, null, null, false);
        HandelsEenheid = base.String("HandelsEenheid", 50, null, null);
        PackInvoiceSpecLoadCarrier = base.Short("PackInvoiceSpecLoadCarrier", null, null);
        PackInvoiceSpecLoadCarrierSep = base.Short("PackInvoiceSpecLoadCarrierSep", null, null);
        BarileFactuurExportAPIActief = base.Boolean("BarileFactuurExportAPIActief", null, null);
        // AlgemeneHandlingOpmerking allows 200 characters.
        AlgemeneHandlingOpmerking = base.String("AlgemeneHandlingOpmerking", 200, null, null);
    }
}
