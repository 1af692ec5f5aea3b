namespace Pelvirel.Data.Tables;

using System;
using Common;

/// <summary>
/// Typed wrapper over one order header table. Every property reads and writes through the decorated
/// table by column name, so each name string must match the column exactly. A typo only shows up
/// when the field is accessed at run time.
/// </summary>
public class ORDERKOP : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Creates the wrapper with no table behind it. SetDecorated must be called before any field or
    /// seek is used.
    /// </summary>
    public ORDERKOP() : base(null) { }
    /// <summary>
    /// Wraps an existing table so its current record is read and written through the typed members
    /// below.
    /// </summary>
    public ORDERKOP(DbTable decorated) : base(decorated) { }

    /// <summary>
    /// Swaps the table behind this wrapper, so the same typed instance can be reused over another
    /// table. Field reads after the call go to the new table's current record.
    /// </summary>
    public void SetDecorated(DbTable decorated) => Set(decorated);

    // Eigen bedrijfsnummer (Pelvirel CustomerID)
    public string EIGENDEBNR { get { return FieldGetC("EIGENDEBNR"); } set { FieldPut("EIGENDEBNR", value); } }
    // Bedrijfsnummer van hoofd-branche
    public string CLEDEBNR { get { return FieldGetC("CLEDEBNR"); } set { FieldPut("CLEDEBNR", value); } }
    // Bedrijfsnummer van deze branche
    public string DEBNR { get { return FieldGetC("DEBNR"); } set { FieldPut("DEBNR", value); } }
    // DEBNR + ' ' + ORDNAAM
    public string DEBKEY { get { return FieldGetC("DEBKEY"); } set { FieldPut("DEBKEY", value); } }
    // Referentienummer t.b.v. bv nacalculatie
    public string VFACTNR { get { return FieldGetC("VFACTNR"); } set { FieldPut("VFACTNR", value); } }
    // Gebruikt om factuurnr te verhogen d.m.v. proces. teller begint bij 0
    public int GOFACTNR { get { return FieldGetI("GOFACTNR"); } set { FieldPut("GOFACTNR", value); } }
    // Factuurnummer
    public string FACTNR { get { return FieldGetC("FACTNR"); } set { FieldPut("FACTNR", value); } }
    // Ordernummer (Gebruikt in: HST) (werkend naar ordat)
    public string CLEORDNR { get { return FieldGetC("CLEORDNR"); } set { FieldPut("CLEORDNR", value); } }
    // Paklijstnummer
    public string PAKBONNR { get { return FieldGetC("PAKBONNR"); } set { FieldPut("PAKBONNR", value); } }
    // Ordernummer
    public string ORDNR { get { return FieldGetC("ORDNR"); } set { FieldPut("ORDNR", value); } }
    // Verzenddatum
    public DateTime VERZORDDAT { get { return FieldGetD("VERZORDDAT"); } set { FieldPut("VERZORDDAT", value); } }
    // Datum van aankoop (Orderdatum)
    public DateTime ORDDAT { get { return FieldGetD("ORDDAT"); } set { FieldPut("ORDDAT", value); } }
    // Naam van klant
    public string ORDNAAM { get { return FieldGetC("ORDNAAM"); } set { FieldPut("ORDNAAM", value); } }
    // Adres van klant
    public string ORDADRES { get { return FieldGetC("ORDADRES"); } set { FieldPut("ORDADRES", value); } }
    // Postcode van klant
    public string ORDPC { get { return FieldGetC("ORDPC"); } set { FieldPut("ORDPC", value); } }
    // Plaats van klant
    public string ORDPLAATS { get { return FieldGetC("ORDPLAATS"); } set { FieldPut("ORDPLAATS", value); } }
    // Landcode van klant
    public string ORDLANDCOD { get { return FieldGetC("ORDLANDCOD"); } set { FieldPut("ORDLANDCOD", value); } }
    // Telefoon
    public string ORDTFNR { get { return FieldGetC("ORDTFNR"); } set { FieldPut("ORDTFNR", value); } }
    // Faxnr
    public string ORDFAXNR { get { return FieldGetC("ORDFAXNR"); } set { FieldPut("ORDFAXNR", value); } }
    // Contact persoon van klant
    public string ORDCONT { get { return FieldGetC("ORDCONT"); } set { FieldPut("ORDCONT", value); } }
    // Naam waar goederen naar toe moeten
    public string LVNAAMDB { get { return FieldGetC("LVNAAMDB"); } set { FieldPut("LVNAAMDB", value); } }
    // Adres waar goederen naar toe moeten
    public string LVADRESDB { get { return FieldGetC("LVADRESDB"); } set { FieldPut("LVADRESDB", value); } }
    // Postcode waar goederen naar toe moeten
    public string LVPCDB { get { return FieldGetC("LVPCDB"); } set { FieldPut("LVPCDB", value); } }
    // Plaatsnaam waar goederen naar toe moeten
    public string LVPLAATSDB { get { return FieldGetC("LVPLAATSDB"); } set { FieldPut("LVPLAATSDB", value); } }
    // Landcode waar goederen naar toe moeten
    public string LVLANDCDDB { get { return FieldGetC("LVLANDCDDB"); } set { FieldPut("LVLANDCDDB", value); } }
    // Tel.nr, waar goederen naar toe moeten
    public string LVTFNRDB { get { return FieldGetC("LVTFNRDB"); } set { FieldPut("LVTFNRDB", value); } }
    // Fax.nr, waar goederen naar toe moeten
    public string LVFAXNRDB { get { return FieldGetC("LVFAXNRDB"); } set { FieldPut("LVFAXNRDB", value); } }
    // Contact persoon bij afleveradres
    public string LVCONTDB { get { return FieldGetC("LVCONTDB"); } set { FieldPut("LVCONTDB", value); } }
    // Laten verzenden datum
    public DateTime LVDAT { get { return FieldGetD("LVDAT"); } set { FieldPut("LVDAT", value); } }
    // Naam van P&S
    public string PSTNAAM { get { return FieldGetC("PSTNAAM"); } set { FieldPut("PSTNAAM", value); } }
    // Adres van pst
    public string PSTADRES { get { return FieldGetC("PSTADRES"); } set { FieldPut("PSTADRES", value); } }
    // Postcode van pst
    public string PSTPC { get { return FieldGetC("PSTPC"); } set { FieldPut("PSTPC", value); } }
    // Plaats van pst
    public string PSTPLAATS { get { return FieldGetC("PSTPLAATS"); } set { FieldPut("PSTPLAATS", value); } }
    // Landcode van pst
    public string PSTLANDCOD { get { return FieldGetC("PSTLANDCOD"); } set { FieldPut("PSTLANDCOD", value); } }
    // Telefoon
    public string PSTTFNR { get { return FieldGetC("PSTTFNR"); } set { FieldPut("PSTTFNR", value); } }
    // Faxnr
    public string PSTFAXNR { get { return FieldGetC("PSTFAXNR"); } set { FieldPut("PSTFAXNR", value); } }
    // Contact persoon van P&S
    public string PSTCONT { get { return FieldGetC("PSTCONT"); } set { FieldPut("PSTCONT", value); } }
    // Factuur is geprint
    public bool FCTPRNIND { get { return FieldGetL("FCTPRNIND"); } set { FieldPut("FCTPRNIND", value); } }
    // Aantal af te drukken facturen
    public short FCTAANTAL { get { return FieldGetSI("FCTAANTAL"); } set { FieldPut("FCTAANTAL", value); } }
    // Factuurlayout code
    public string FCTLAYOUT { get { return FieldGetC("FCTLAYOUT"); } set { FieldPut("FCTLAYOUT", value); } }
    // Taalcode
    public string TAALCOD { get { return FieldGetC("TAALCOD"); } set { FieldPut("TAALCOD", value); } }
    // Landcode
    public string LANDCOD { get { return FieldGetC("LANDCOD"); } set { FieldPut("LANDCOD", value); } }
    // Valutacode
    public string VALCOD { get { return FieldGetC("VALCOD"); } set { FieldPut("VALCOD", value); } }
    // Fustrekeningcode
    public string FUSTREKCOD { get { return FieldGetC("FUSTREKCOD"); } set { FieldPut("FUSTREKCOD", value); } }
    // Factuurdatum
    public DateTime FCTDAT { get { return FieldGetD("FCTDAT"); } set { FieldPut("FCTDAT", value); } }
    // Paklijst is geprint
    public bool PBPRINTIND { get { return FieldGetL("PBPRINTIND"); } set { FieldPut("PBPRINTIND", value); } }
    // Paklijstdatum
    public DateTime PBDAT { get { return FieldGetD("PBDAT"); } set { FieldPut("PBDAT", value); } }
    // Totaal aantal stuks te verzenden
    public int TOTSTUKS { get { return FieldGetI("TOTSTUKS"); } set { FieldPut("TOTSTUKS", value); } }
    // Totaal aantal verzenddozen
    public int TOTKOLLI { get { return FieldGetI("TOTKOLLI"); } set { FieldPut("TOTKOLLI", value); } }
    // Totaal netto gewicht te verzenden
    public double NETGEW { get { return FieldGetF("NETGEW"); } set { FieldPut("NETGEW", value); } }
    // Totaal bruto gewicht te verzenden
    public double BTOGEW { get { return FieldGetF("BTOGEW"); } set { FieldPut("BTOGEW", value); } }
    // Alternatieve vervoerder
    public string FIXEDCAR { get { return FieldGetC("FIXEDCAR"); } set { FieldPut("FIXEDCAR", value); } }
    // Sortering bestelling
    public string ORDSORT { get { return FieldGetC("ORDSORT"); } set { FieldPut("ORDSORT", value); } }
    // Tijdens verzenden klant is factuur aangemaakt
    public bool VERZFACT { get { return FieldGetL("VERZFACT"); } set { FieldPut("VERZFACT", value); } }
    // Tijdens verzenden klant is compleet
    public bool VERZCOMP { get { return FieldGetL("VERZCOMP"); } set { FieldPut("VERZCOMP", value); } }
    // Valutacode Veilingscheck
    public string PK_VALCOD { get { return FieldGetC("PK_VALCOD"); } set { FieldPut("PK_VALCOD", value); } }
    // Transport normen naam
    public string TRANSPORT { get { return FieldGetC("TRANSPORT"); } set { FieldPut("TRANSPORT", value); } }
    // Transport normen grensovergang
    public string GRENS { get { return FieldGetC("GRENS"); } set { FieldPut("GRENS", value); } }
    /// <summary>
    /// Read as a plain character field. The name is repeated in both accessors, so a rename must
    /// change both strings.
    /// </summary>
    public string BTWNRDEB { get { return FieldGetC("BTWNRDEB"); } set { FieldPut("BTWNRDEB", value); } }
    //ExtVar
    public string DEBTAALCOD { get { return FieldGetC("DEBTAALCOD"); } set { FieldPut("DEBTAALCOD", value); } }
    // Standaard herleiden naar valuta klant
    public bool VALCONVCOD { get { return FieldGetL("VALCONVCOD"); } set { FieldPut("VALCONVCOD", value); } }
    // Btw die verreken is mag weg
    public bool BTWOK { get { return FieldGetL("BTWOK"); } set { FieldPut("BTWOK", value); } }
    // Geeft aan met welke Rektabel de order is gefinaliseerd
    public short REKTABEL { get { return FieldGetSI("REKTABEL"); } set { FieldPut("REKTABEL", value); } }
    // Geeft aan wie deze order heeft aangemaakt
    public short BFSOORT { get { return FieldGetSI("BFSOORT"); } set { FieldPut("BFSOORT", value); } }
    // Gereed voor transport bedrimaster centraal
    public bool DISKETTE { get { return FieldGetL("DISKETTE"); } set { FieldPut("DISKETTE", value); } }
    // Gebruiker code
    public string USERID { get { return FieldGetC("USERID"); } set { FieldPut("USERID", value); } }
    // Totaal invoertijd per order
    public int INVTIJD { get { return FieldGetI("INVTIJD"); } set { FieldPut("INVTIJD", value); } }
    /// <summary>
    /// This block of amounts is read and written as double, so decimal amounts carry binary
    /// floating point rounding. Comparing totals for equality can fail by a tiny fraction.
    /// </summary>
    public double COMMISSIE { get { return FieldGetF("COMMISSIE"); } set { FieldPut("COMMISSIE", value); } }
    public double EMFUST { get { return FieldGetF("EMFUST"); } set { FieldPut("EMFUST", value); } }
    public double MMFUST { get { return FieldGetF("MMFUST"); } set { FieldPut("MMFUST", value); } }
    public double FUSTHUUR { get { return FieldGetF("FUSTHUUR"); } set { FieldPut("FUSTHUUR", value); } }
    public double BTWLAAG { get { return FieldGetF("BTWLAAG"); } set { FieldPut("BTWLAAG", value); } }
    public double BTWHOOG { get { return FieldGetF("BTWHOOG"); } set { FieldPut("BTWHOOG", value); } }
    public double FACTTOTAAL { get { return FieldGetF("FACTTOTAAL"); } set { FieldPut("FACTTOTAAL", value); } }
    public double FACTTOTVORIGE { get { return FieldGetF("FACTTOTVORIGE"); } set { FieldPut("FACTTOTVORIGE", value); } }
    // Lijncode in te voeren identificatie code per klant
    public string LIJNCOD { get { return FieldGetC("LIJNCOD"); } set { FieldPut("LIJNCOD", value); } }
    // Unitcode in te voeren identificatie code per klant
    public string UNITCOD { get { return FieldGetC("UNITCOD"); } set { FieldPut("UNITCOD", value); } }
    // Transporteurcode in te voeren identificatie code per klant
    public string TRANSPTR { get { return FieldGetC("TRANSPTR"); } set { FieldPut("TRANSPTR", value); } }
    // Levering datum
    public DateTime LEVDAT { get { return FieldGetD("LEVDAT"); } set { FieldPut("LEVDAT", value); } }
    // OG product bij een normale nota
    public bool OGVERREK { get { return FieldGetL("OGVERREK"); } set { FieldPut("OGVERREK", value); } }
    // Kopie van factuur -> oorspr. identificatie
    public long FACTIDENT { get { return FieldGetLI("FACTIDENT"); } set { FieldPut("FACTIDENT", value); } }
    // Aantal facturen met zelfde identificatie
    public short FACTKOPIE { get { return FieldGetSI("FACTKOPIE"); } set { FieldPut("FACTKOPIE", value); } }
    // Betekent historie na definitieve orderverwerking (Gebruikt in: AVAL, AFM (werkend), QWF, SCN, SER, SGP, SLS (werkend), SSR)
    public bool ISHISTO { get { return FieldGetL("ISHISTO"); } set { FieldPut("ISHISTO", value); } }
    // Opslagvrachtvergoeding tijdelijk
    public double FCTOPSLAG { get { return FieldGetF("FCTOPSLAG"); } set { FieldPut("FCTOPSLAG", value); } }
    // Ritnr. voor wegenfonds
    public long RITNR { get { return FieldGetLI("RITNR"); } set { FieldPut("RITNR", value); } }
    // Vast om te voorkomen dat de databasetabel ORDERKOP bewerkt wordt tijdens het proces pak/orderverwerking (records worden gelocked)
    public string LOCKEDBY { get { return FieldGetC("LOCKEDBY"); } set { FieldPut("LOCKEDBY", value); } }
    // Memoveld
    public string NOTITIE { get { return FieldGetMemo("NOTITIE"); } set { FieldPut("NOTITIE", value); } }
    // Factuur geschreven naar file
    public byte[] FACTUURFILE { get { return FieldGetB("FACTUURFILE"); } set { FieldPut("FACTUURFILE", value); } }
    // Facturatie interchangenr
    public string INTERCHANGENR { get { return FieldGetC("INTERCHANGENR"); } set { FieldPut("INTERCHANGENR", value); } }
    // Veilingdatum
    public DateTime VEILDATUM { get { return FieldGetD("VEILDATUM"); } set { FieldPut("VEILDATUM", value); } }
    // Overtypen door
    public string PRINTBY { get { return FieldGetC("PRINTBY"); } set { FieldPut("PRINTBY", value); } }
    /// <summary>
    /// These override amounts are doubles like the totals above. They are separate columns, and
    /// nothing here keeps them in step with those totals.
    /// </summary>
    public double BTWLAAGOVER { get { return FieldGetF("BTWLAAGOVER"); } set { FieldPut("BTWLAAGOVER", value); } }
    public double BTWHOOGOVER { get { return FieldGetF("BTWHOOGOVER"); } set { FieldPut("BTWHOOGOVER", value); } }
    public double ADVIESDELTA { get { return FieldGetF("ADVIESDELTA"); } set { FieldPut("ADVIESDELTA", value); } }
    public double USERKOSTEN { get { return FieldGetF("USERKOSTEN"); } set { FieldPut("USERKOSTEN", value); } }
    public double USERCOMMISSIE { get { return FieldGetF("USERCOMMISSIE"); } set { FieldPut("USERCOMMISSIE", value); } }
    // Factuur als XLS geschreven naar file
    public byte[] FACTUURXLS { get { return FieldGetB("FACTUURXLS"); } set { FieldPut("FACTUURXLS", value); } }
    /// <summary>
    /// Low and high pairs of amounts, each stored as its own double column. Writing one of a pair
    /// leaves the other unchanged.
    /// </summary>
    public double EMFUSTLAAG { get { return FieldGetF("EMFUSTLAAG"); } set { FieldPut("EMFUSTLAAG", value); } }
    public double EMFUSTHOOG { get { return FieldGetF("EMFUSTHOOG"); } set { FieldPut("EMFUSTHOOG", value); } }
    public double MMFUSTLAAG { get { return FieldGetF("MMFUSTLAAG"); } set { FieldPut("MMFUSTLAAG", value); } }
    public double MMFUSTHOOG { get { return FieldGetF("MMFUSTHOOG"); } set { FieldPut("MMFUSTHOOG", value); } }
    public double HRFUSTLAAG { get { return FieldGetF("HRFUSTLAAG"); } set { FieldPut("HRFUSTLAAG", value); } }
    public double HRFUSTHOOG { get { return FieldGetF("HRFUSTHOOG"); } set { FieldPut("HRFUSTHOOG", value); } }
    public double COMLAAG { get { return FieldGetF("COMLAAG"); } set { FieldPut("COMLAAG", value); } }
    public double COMHOOG { get { return FieldGetF("COMHOOG"); } set { FieldPut("COMHOOG", value); } }
    // Memoveld -> Factuuropmerking
    public string FACTOPMRK { get { return FieldGetMemo("FACTOPMRK"); } set { FieldPut("FACTOPMRK", value); } }
    /// <summary>
    /// Plain character fields with no length check in this wrapper. Any limit is enforced by the
    /// table on write.
    /// </summary>
    public string MOKENTEKEN { get { return FieldGetC("MOKENTEKEN"); } set { FieldPut("MOKENTEKEN", value); } }
    public string KENTEKEN { get { return FieldGetC("KENTEKEN"); } set { FieldPut("KENTEKEN", value); } }
    public double DIVERSFUST { get { return FieldGetF("DIVERSFUST"); } set { FieldPut("DIVERSFUST", value); } }
    public bool ISBACKUP { get { return FieldGetL("ISBACKUP"); } set { FieldPut("ISBACKUP", value); } }
    // Commissie bij noc/bs
    public double COMMNOCBS { get { return FieldGetF("COMMNOCBS"); } set { FieldPut("COMMNOCBS", value); } }
    /// <summary>
    /// Integer column, read with the int accessor. A change of column width needs a matching
    /// accessor change here.
    /// </summary>
    public int FCTVERWERK { get { return FieldGetI("FCTVERWERK"); } set { FieldPut("FCTVERWERK", value); } }
    // Clientcel is nu niet meer leeg (ORDERSIG)
    public string EKTPAKLNR { get { return FieldGetC("EKTPAKLNR"); } set { FieldPut("EKTPAKLNR", value); } }
    // Facturentotaal berekend anders aanwezig totaal
    public bool FACTTOTBER { get { return FieldGetL("FACTTOTBER"); } set { FieldPut("FACTTOTBER", value); } }
    // Clientcel is pakbon geprint t.b.v. uitsortering
    public int PAKVERWERK { get { return FieldGetI("PAKVERWERK"); } set { FieldPut("PAKVERWERK", value); } }
    // Extra opmerking t.b.v. CMR
    public string EKTOPMRK { get { return FieldGetMemo("EKTOPMRK"); } set { FieldPut("EKTOPMRK", value); } }
    // Niet definitief verzonden order
    public bool MOETVERZ { get { return FieldGetL("MOETVERZ"); } set { FieldPut("MOETVERZ", value); } }
    // Klant originele veilingnr t.b.v. NOC/BS
    public string VEILOGOV { get { return FieldGetC("VEILOGOV"); } set { FieldPut("VEILOGOV", value); } }
    // Factuur is geprint
    public bool FACTPRINT { get { return FieldGetL("FACTPRINT"); } set { FieldPut("FACTPRINT", value); } }
    // Factuur is email
    public bool FACTEMAIL { get { return FieldGetL("FACTEMAIL"); } set { FieldPut("FACTEMAIL", value); } }
    // Factuur is gefaxt
    public bool FACTFAX { get { return FieldGetL("FACTFAX"); } set { FieldPut("FACTFAX", value); } }
    // Order automatisch EDI versturen na bewaren en door gaan
    public bool AUTOEXPORT { get { return FieldGetL("AUTOEXPORT"); } set { FieldPut("AUTOEXPORT", value); } }
    // Order is geexporteerd (veiling,tovuw)
    public bool ISEXPORTED { get { return FieldGetL("ISEXPORTED"); } set { FieldPut("ISEXPORTED", value); } }
    /// <summary>
    /// Both numbers are also seek keys further down (LEVPAKLNR and SHIPMNTNO indexes). Changing how
    /// they are filled affects lookups by debtor.
    /// </summary>
    public string LEVPAKLNR { get { return FieldGetC("LEVPAKLNR"); } set { FieldPut("LEVPAKLNR", value); } }
    public string SHIPMNTNO { get { return FieldGetC("SHIPMNTNO"); } set { FieldPut("SHIPMNTNO", value); } }
    // t.b.v. wanneer wordt interchangebestand overschreven
    public DateTime EXPORTDAT { get { return FieldGetTS("EXPORTDAT"); } set { FieldPut("EXPORTDAT", value); } }
    /// <summary>
    /// Read with the timestamp accessor (FieldGetTS), not the date accessor, so the time part is
    /// kept.
    /// </summary>
    public DateTime PRINTTIJD { get { return FieldGetTS("PRINTTIJD"); } set { FieldPut("PRINTTIJD", value); } }
    // Order is niet geincasseerd
    public bool NOINCASSO { get { return FieldGetL("NOINCASSO"); } set { FieldPut("NOINCASSO", value); } }
    /// <summary>
    /// Boolean flag read with the logical accessor.
    /// </summary>
    public bool FDHSET { get { return FieldGetL("FDHSET"); } set { FieldPut("FDHSET", value); } }
    // Order is geincasseerd / valinc
    public bool ISINCASSO { get { return FieldGetL("ISINCASSO"); } set { FieldPut("ISINCASSO", value); } }
    /// <summary>
    /// Currency amounts stored as doubles.
    /// </summary>
    public double VALVERK { get { return FieldGetF("VALVERK"); } set { FieldPut("VALVERK", value); } }
    public double VALREAL { get { return FieldGetF("VALREAL"); } set { FieldPut("VALREAL", value); } }
    // Bergraderij finadmin bedrijfsnr
    public string FINADMIN { get { return FieldGetC("FINADMIN"); } set { FieldPut("FINADMIN", value); } }
    // Order is bondenboerenverrekening
    public bool BBVERREK { get { return FieldGetL("BBVERREK"); } set { FieldPut("BBVERREK", value); } }
    /// <summary>
    /// Character code column.
    /// </summary>
    public string VEILCOD { get { return FieldGetC("VEILCOD"); } set { FieldPut("VEILCOD", value); } }
    // TIJD VAN DE VERWERKING
    public string ORDTIME { get { return FieldGetC("ORDTIME"); } set { FieldPut("ORDTIME", value); } }
    // Transportnotities
    public string TRANSNOTE { get { return FieldGetC("TRANSNOTE"); } set { FieldPut("TRANSNOTE", value); } }
    // Cache fustvolume
    public int KOLLICACHE { get { return FieldGetI("KOLLICACHE"); } set { FieldPut("KOLLICACHE", value); } }
    // Cache fustvolume
    public double VOLCACHE { get { return FieldGetF("VOLCACHE"); } set { FieldPut("VOLCACHE", value); } }
    // Cache Processed fustvolume
    public double PROCESSEDVOLCACHE { get { return FieldGetF("PROCESSEDVOLCACHE"); } set { FieldPut("PROCESSEDVOLCACHE", value); } }
    // Doorblocktijd
    public DateTime DOORBLOCK { get { return FieldGetTS("DOORBLOCK"); } set { FieldPut("DOORBLOCK", value); } }
    // Branchecode
    public string BRANCHECOD { get { return FieldGetC("BRANCHECOD"); } set { FieldPut("BRANCHECOD", value); } }
    // Subroute
    public string SUBROUTE { get { return FieldGetC("SUBROUTE"); } set { FieldPut("SUBROUTE", value); } }
    // Aanv. bestand
    public byte[] AANVFILE { get { return FieldGetB("AANVFILE"); } set { FieldPut("AANVFILE", value); } }
    // Beladingsstatus 0-niet beladen 1-gedeeltelijk beladen 2-volledig beladen
    public int LAADSTATUS { get { return FieldGetI("LAADSTATUS"); } set { FieldPut("LAADSTATUS", value); } }
    // Aanvoer: pak order akkoord op
    public DateTime AKKOORD { get { return FieldGetTS("AKKOORD"); } set { FieldPut("AKKOORD", value); } }
    // Renteberekening doen
    public bool ISRENTE { get { return FieldGetL("ISRENTE"); } set { FieldPut("ISRENTE", value); } }
    // T.b.v. rentebepaling
    public string FROMDEB { get { return FieldGetC("FROMDEB"); } set { FieldPut("FROMDEB", value); } }
    // T.b.v. rentebepaling
    public string FROMORD { get { return FieldGetC("FROMORD"); } set { FieldPut("FROMORD", value); } }
    // Maak automatisch een eAval transactie aan bij o.a. koppelen tov Orig scherm
    public bool AVALEXPORT { get { return FieldGetL("AVALEXPORT"); } set { FieldPut("AVALEXPORT", value); } }
    // Tijdelijk totaal invoerbedrag goederen
    public double TOTGOEDER { get { return FieldGetF("TOTGOEDER"); } set { FieldPut("TOTGOEDER", value); } }
    // Uitvoer: opdracht of er een transport rit bij hoort
    public int TRANSOPDR { get { return FieldGetI("TRANSOPDR"); } set { FieldPut("TRANSOPDR", value); } }
    // T.b.v. in/cle/Los order t.b.v. auto (los)laden
    public DateTime LOSDATTIME { get { return FieldGetTS("LOSDATTIME"); } set { FieldPut("LOSDATTIME", value); } }
    // karren voor het fustrek registreren
    public int TRANSKAR { get { return FieldGetI("TRANSKAR"); } set { FieldPut("TRANSKAR", value); } }
    // in plaats van dure veld te sturen gebruiken we dit numerieke veld icm lookup list voor transportbetalingssoort BILT
    public string TRANSBETID { get { return FieldGetC("TRANSBETID"); } set { FieldPut("TRANSBETID", value); } }
    // Opmerking t.b.v. transport
    public string TRANSOPM { get { return FieldGetMemo("TRANSOPM"); } set { FieldPut("TRANSOPM", value); } }
    /// <summary>
    /// Integer identifier column.
    /// </summary>
    public int AVALID { get { return FieldGetI("AVALID"); } set { FieldPut("AVALID", value); } }
    // Payd by veiling
    public bool PTYVWD { get { return FieldGetL("PTYVWD"); } set { FieldPut("PTYVWD", value); } }
    // Tijdens klant verzenden.. 2 = Para is in het pak (Floriday=wordt Allocated) ; 1 = Van verzenddoos scherm naar Screen toe (Floriday=wordt Retrieved als Parcel geprint is)
    public int ONINGEPAKT { get { return FieldGetI("ONINGEPAKT"); } set { FieldPut("ONINGEPAKT", value); } }
    // Afsluitscan is binnengekomen
    public int AFSCANSTAT { get { return FieldGetI("AFSCANSTAT"); } set { FieldPut("AFSCANSTAT", value); } }
    // Bij mobiel inpakken, order klaar gemeld op PDA
    public int APERAKSTAT { get { return FieldGetI("APERAKSTAT"); } set { FieldPut("APERAKSTAT", value); } }
    // Bij mobiel inpakken, order al begonnen met inpakken
    public int INPAKSTAT { get { return FieldGetI("INPAKSTAT"); } set { FieldPut("INPAKSTAT", value); } }
    // Bij mobiel inpakken, order al geverzendklaard
    public int VERANTSTAT { get { return FieldGetI("VERANTSTAT"); } set { FieldPut("VERANTSTAT", value); } }
    // Order is in PDA app verwerkt ( op doos gezet ) en kan niet meer in de andere verzendschermen meer worden bekeken! Is alleen bedoelt voor Verwerk!
    public bool DOOSVUL { get { return FieldGetL("DOOSVUL"); } set { FieldPut("DOOSVUL", value); } }
    // Is overbodig geworden sinds we Warehouse Boss er voor gebruiken Is alleen bedoelt voor Verwerk!
    public bool EINDCHECK { get { return FieldGetL("EINDCHECK"); } set { FieldPut("EINDCHECK", value); } }
    // Aanvoer aantal brieven voor deze order ..t.b.v. de pda app
    public int AANBRIEVEN { get { return FieldGetI("AANBRIEVEN"); } set { FieldPut("AANBRIEVEN", value); } }
    // Aanvoer aantal partijen voor deze order ..t.b.v. de pda app
    public int AANPARTYEN { get { return FieldGetI("AANPARTYEN"); } set { FieldPut("AANPARTYEN", value); } }
    // Centrale btw nulomzetbonus ipv. stekenfirmahoogvalue 2011-07-05 Centraal geen nulbonus transporten maar in orderregels ook
    public double BTWNULOVER { get { return FieldGetF("BTWNULOVER"); } set { FieldPut("BTWNULOVER", value); } }
    // T.b.v.inkoopcommissie per orderregel worden alle bedragen bij elkaar opgeteld zodat het ook op kop voor rekenen kan worden gebruikt Gebruikt in central t.b.v. telling
    public double INKCOMMIS { get { return FieldGetF("INKCOMMIS"); } set { FieldPut("INKCOMMIS", value); } }
    /// <summary>
    /// Memo columns use the memo accessor. A memo column read through the plain character accessor
    /// could be handled differently by the table layer.
    /// </summary>
    public string FCTOPMERK2 { get { return FieldGetMemo("FCTOPMERK2"); } set { FieldPut("FCTOPMERK2", value); } }
    public string OPMERK2 { get { return FieldGetMemo("OPMERK2"); } set { FieldPut("OPMERK2", value); } }
    // Belangrijk voor de radio's ..anders bereken je nergens met elkaar een bedrag
    public double VALVERKNU { get { return FieldGetF("VALVERKNU"); } set { FieldPut("VALVERKNU", value); } }
    /// <summary>
    /// Long integer column. The 64-bit type matters because the value can exceed the int range.
    /// </summary>
    public long PAKBARCODE { get { return FieldGetLI("PAKBARCODE"); } set { FieldPut("PAKBARCODE", value); } }
    public short VERZSPLITS { get { return FieldGetSI("VERZSPLITS"); } set { FieldPut("VERZSPLITS", value); } }
    public double TRANSPCC { get { return FieldGetF("TRANSPCC"); } set { FieldPut("TRANSPCC", value); } }
    public double TRANSPEURO { get { return FieldGetF("TRANSPEURO"); } set { FieldPut("TRANSPEURO", value); } }
    public double TRANSPPALL { get { return FieldGetF("TRANSPPALL"); } set { FieldPut("TRANSPPALL", value); } }
    public double TRANSPKAR { get { return FieldGetF("TRANSPKAR"); } set { FieldPut("TRANSPKAR", value); } }
    public double TRANSPTAR { get { return FieldGetF("TRANSPTAR"); } set { FieldPut("TRANSPTAR", value); } }
    /// <summary>
    /// Amount stored as a double, like the transport cost fields above.
    /// </summary>
    public double TOTWINST { get { return FieldGetF("TOTWINST"); } set { FieldPut("TOTWINST", value); } }
    // Locatie waar kar in magazijn ligt..moet gedeeld worden door comma's M0030 hoofdartikel M0044 achterhoekje
    public string KARLOCATIE { get { return FieldGetC("KARLOCATIE"); } set { FieldPut("KARLOCATIE", value); } }
    // Locatie waar doos in magazijn ligt..moet gedeeld worden door comma's M0030 hoofdartikel M0044 achterhoekje
    public string DOOSLOCATIE { get { return FieldGetC("DOOSLOCATIE"); } set { FieldPut("DOOSLOCATIE", value); } }
    // Order is bezorgd t.b.v. inkoopfactuur aankopen op incl b(f)s
    public bool BEZORGEN { get { return FieldGetL("BEZORGEN"); } set { FieldPut("BEZORGEN", value); } }
    // Memoveld
    public string CMROPMERK { get { return FieldGetMemo("CMROPMERK"); } set { FieldPut("CMROPMERK", value); } }
    // Memoveld
    public string OPMERK { get { return FieldGetMemo("OPMERK"); } set { FieldPut("OPMERK", value); } }
    /// <summary>
    /// Character column, separate from ORDNAAM. Writing one does not update the other.
    /// </summary>
    public string ORDERNAAM { get { return FieldGetC("ORDERNAAM"); } set { FieldPut("ORDERNAAM", value); } }
    // Vertrek dag
    public DateTime VERTREKDAG { get { return FieldGetTS("VERTREKDAG"); } set { FieldPut("VERTREKDAG", value); } }
    // Laatste factuurdruk datum t.b.v. WB verkooplinNG
    public DateTime FCTPRNTDAT { get { return FieldGetD("FCTPRNTDAT"); } set { FieldPut("FCTPRNTDAT", value); } }
    // T.b.v. factuurdruk;.datum/prijs bijschrijven bij na opmerking
    public bool GEPRIJSD { get { return FieldGetL("GEPRIJSD"); } set { FieldPut("GEPRIJSD", value); } }
    // Clientcel extra identificatie tekst
    public string EKTEXTIDEN { get { return FieldGetC("EKTEXTIDEN"); } set { FieldPut("EKTEXTIDEN", value); } }
    // Voldragervergoeding 1:ja / 2:nee
    public string VOLDRAGER { get { return FieldGetC("VOLDRAGER"); } set { FieldPut("VOLDRAGER", value); } }
    // Voldragervergoeding groep 2 1:ja
    public string VOLDRGR2 { get { return FieldGetC("VOLDRGR2"); } set { FieldPut("VOLDRGR2", value); } }
    // CMR printen ja:true..nee:false
    public bool CMRPRINT { get { return FieldGetL("CMRPRINT"); } set { FieldPut("CMRPRINT", value); } }
    /// <summary>
    /// Timestamp accessor, so the time of day is stored along with the date.
    /// </summary>
    public DateTime BESTELDAT { get { return FieldGetTS("BESTELDAT"); } set { FieldPut("BESTELDAT", value); } }
    // Aantal losse dozen
    public short LOSSEDOOS { get { return FieldGetSI("LOSSEDOOS"); } set { FieldPut("LOSSEDOOS", value); } }
    // Memoveld
    public string BSTNDNM { get { return FieldGetMemo("BSTNDNM"); } set { FieldPut("BSTNDNM", value); } }
    // Aanug vanuit ugescherm..blink de rijtjes lampjes en plaats an die afdeling anders blauw dan met groen laten zien dat het klaar is ..is nog eigenlijk geen centrale velld werkt bv al in mobiel verzenden
    public string VERZAFD { get { return FieldGetC("VERZAFD"); } set { FieldPut("VERZAFD", value); } }
    // Aperak file naam voor mobiele inpakken
    public string APERAKFILE { get { return FieldGetMemo("APERAKFILE"); } set { FieldPut("APERAKFILE", value); } }
    // By extavars wordt volgens extvar regels NOTITIE ook afgedrukt bij factuuropmerkingen..maar aangezien dit een OTS veld is wordt bij ts4o verdwijnen..dat is niet gewenst..dit veld is dus zo veel mogelijk nodig wanneer de vraag naar 'extra memo-velden bij de order' wordt gesteld
    public string NOTITIE2 { get { return FieldGetMemo("NOTITIE2"); } set { FieldPut("NOTITIE2", value); } }
    // Ordvollg bonnummer-veiling_1 (kan nooit in CentraL komen ..duurt te oud)
    public string BONNUMMER { get { return FieldGetC("BONNUMMER"); } set { FieldPut("BONNUMMER", value); } }
    //TRSPFIXED1 short[inbeeld.col.short>inbeeld.col.int,0,'',8,0]
    public short TRSPFIXED1 { get { return FieldGetSI("TRSPFIXED1"); } set { FieldPut("TRSPFIXED1", value); } }
    //TRSPFIXED2 short[inbeeld.col.short>inbeeld.col.int,0,'',8,0]
    public short TRSPFIXED2 { get { return FieldGetSI("TRSPFIXED2"); } set { FieldPut("TRSPFIXED2", value); } }
    // Multi col memo..spoil
    public string FACTNOT { get { return FieldGetMemo("FACTNOT"); } set { FieldPut("FACTNOT", value); } }
    // Aankomsttijd t.b.v. routebeheersysteem
    public DateTime AANKOMST { get { return FieldGetD("AANKOMST"); } set { FieldPut("AANKOMST", value); } }
    // positieve error in clientcel
    public short CLESTATUS { get { return FieldGetSI("CLESTATUS"); } set { FieldPut("CLESTATUS", value); } }
    // Document CMR als bestand op te slaan in FH tbv mail
    public byte[] CMRDATA { get { return FieldGetB("CMRDATA"); } set { FieldPut("CMRDATA", value); } }
    // Timestamp t/m de invoic geprint is (nog niet naar screens uit te printen want ik wil niet tellen)
    public DateTime INVOICPRNT { get { return FieldGetTS("INVOICPRNT"); } set { FieldPut("INVOICPRNT", value); } }
    // Is de afdr eadvice geprint voor van ons? ->veiling / pakshops
    public DateTime DESADVPRNT { get { return FieldGetTS("DESADVPRNT"); } set { FieldPut("DESADVPRNT", value); } }
    // Factuur is afgerond tov PDA-factuur
    public bool PDAFACTUUR { get { return FieldGetL("PDAFACTUUR"); } set { FieldPut("PDAFACTUUR", value); } }
    /// <summary>
    /// Integer column read with the int accessor.
    /// </summary>
    public int KOPERNR { get { return FieldGetI("KOPERNR"); } set { FieldPut("KOPERNR", value); } }
    public short DOOSINPK { get { return FieldGetSI("DOOSINPK"); } set { FieldPut("DOOSINPK", value); } }
    // Transportkosten palletprijs
    public double TRANSPALW { get { return FieldGetF("TRANSPALW"); } set { FieldPut("TRANSPALW", value); } }
    /// <summary>
    /// Logical flag column.
    /// </summary>
    public bool FACTCMR { get { return FieldGetL("FACTCMR"); } set { FieldPut("FACTCMR", value); } }
    // Deadline t.b.v. afmelden bestelling
    public TimeSpan DEADLINE { get { return FieldGetT("DEADLINE"); } set { FieldPut("DEADLINE", value); } }
    // Totaalbedrag WWAC-vergoeding;.tav. verkooplijstverwerking
    public double WWBEDRAG { get { return FieldGetF("WWBEDRAG"); } set { FieldPut("WWBEDRAG", value); } }
    // Verzendbetalingscode  1 = CC    2 = EURO    3 = Palletprijs    4 = Op Kar    5 = Op Tarra
    // Alternatieve naam ..maar dan toch maar met een C..is nou eenmaal in gebruik
    public int TRANSPID { get { return FieldGetI("TRANSPID"); } set { FieldPut("TRANSPID", value); } }
    // Aantal orders van de klant die geaggregeerd worden (Combo Order)
    public int TOTBESTEL { get { return FieldGetI("TOTBESTEL"); } set { FieldPut("TOTBESTEL", value); } }
    // Flag voor de combo-ordres>>>'0 01 = Met producten verkoopt op dezelfde dag (aanwezig is alleen een aggregaat lijn)'';'0 02 = Met producten van vandaag+vorige dag verkocht te gaan worden met bonnummers verlaagd met 1 per dagupdate order set order.op='1' where order.op='0'''
    public bool OP { get { return FieldGetL("OP"); } set { FieldPut("OP", value); } }
    // Per order te wijzigen..zodat na te rekenen heeft moiet altijd op basis van aanvoer order voordat je alleen maar kan verwijzen naar. welke klantbranche
    public int DEBCAT { get { return FieldGetI("DEBCAT"); } set { FieldPut("DEBCAT", value); } }
    // Inpakopmerkingen
    public string INPAKNOT { get { return FieldGetMemo("INPAKNOT"); } set { FieldPut("INPAKNOT", value); } }
    // Fileid van publicatie pak/order
    public int FACTFILEID { get { return FieldGetI("FACTFILEID"); } set { FieldPut("FACTFILEID", value); } }
    // Order is in legadossier verwerkt ..t.b.v. projekt verkooprapporten
    public bool CORRECTIE { get { return FieldGetL("CORRECTIE"); } set { FieldPut("CORRECTIE", value); } }
    // T.b.v.de pda ..in wday als je order accepteert wordt er een responsetekst..Akkoord en de naam gestamped
    public string AKKOORDUSR { get { return FieldGetC("AKKOORDUSR"); } set { FieldPut("AKKOORDUSR", value); } }
    // Openingstijd begin v.d. inpakronde
    public TimeSpan OPENTIJD1 { get { return FieldGetT("OPENTIJD1"); } set { FieldPut("OPENTIJD1", value); } }
    // Sluit tijd v.d. inpakronde
    public TimeSpan DICHTTIJD1 { get { return FieldGetT("DICHTTIJD1"); } set { FieldPut("DICHTTIJD1", value); } }
    // Openingstijd einde v.d. inpakronde
    public TimeSpan OPENTIJD2 { get { return FieldGetT("OPENTIJD2"); } set { FieldPut("OPENTIJD2", value); } }
    // Sluit tijd v.d. inpakronde
    public TimeSpan DICHTTIJD2 { get { return FieldGetT("DICHTTIJD2"); } set { FieldPut("DICHTTIJD2", value); } }
    // Openingstijd einde v.d. inpakronde
    public TimeSpan OPENTIJD3 { get { return FieldGetT("OPENTIJD3"); } set { FieldPut("OPENTIJD3", value); } }
    // Account manager of debiteur..welke ook normaal via klanttabel gevuld wordt
    public string ACCTMNGR { get { return FieldGetC("ACCTMNGR"); } set { FieldPut("ACCTMNGR", value); } }
    // Laatste factuur/pak layout..heb ik niet anders gedaan dan laatste order
    public string LASTLAYOUT { get { return FieldGetC("LASTLAYOUT"); } set { FieldPut("LASTLAYOUT", value); } }
    /// <summary>
    /// Integer column. Ordering by it is up to callers, since no index on it is offered below.
    /// </summary>
    public int PICKPRIO { get { return FieldGetI("PICKPRIO"); } set { FieldPut("PICKPRIO", value); } }
    // Chauffeur die dagwaarde rit heeft opgemaakt ..klant kan niet op worden geselecteerd
    public string MODRIVER { get { return FieldGetC("MODRIVER"); } set { FieldPut("MODRIVER", value); } }
    //MOVOLGORDE short[inbeeld.col.short>inbeeld.col.int,0,'',8,0]
    public short MOVOLGORDE { get { return FieldGetSI("MOVOLGORDE"); } set { FieldPut("MOVOLGORDE", value); } }
    /// <summary>
    /// Timestamp accessor, so the time part is kept.
    /// </summary>
    public DateTime MODELTIME { get { return FieldGetTS("MODELTIME"); } set { FieldPut("MODELTIME", value); } }
    //EXTRAELEM
    public bool EXTRAELEM { get { return FieldGetL("EXTRAELEM"); } set { FieldPut("EXTRAELEM", value); } }
    // En vlaggetje om te zorgen dat er niets dubbel gebeurt ..displayset verwerking + eventueel andere fads-screens???
    // Anders is order gewoon gereed tot verzenden
    public bool AANMANEN { get { return FieldGetL("AANMANEN"); } set { FieldPut("AANMANEN", value); } }
    // R240 veilingapp 'Uit' ..Totaalbedrag excl btw voornamelijk voor NL Floriday verkopers (i.v.m. Eu meldingsverplichting en enkel en alleen bedoelt voor aggregatie verzendtransactie
    public double FACTTOTVAL { get { return FieldGetF("FACTTOTVAL"); } set { FieldPut("FACTTOTVAL", value); } }
    // Livraisons taardijkhoog (definitief indien gevuld)
    public short WSLEVTIJD { get { return FieldGetSI("WSLEVTIJD"); } set { FieldPut("WSLEVTIJD", value); } }
    // R249 logistieke handschaal (01) ha..van de handscanner
    // ''En welke ook met 1x in fustreg bij verzamelen heeft hoeven verzameld
    // Vanuit PDA app (SO00626) lampjes voor wel of niet geprint...maar de eigenlijke print gebeurt namelijk pas na het PC-scherm
    // vlaggetje of tabpg'' staat dus niet geprint maar als je 'getal' ..in database getal positief geeft kan pc-mens kiezen voor bijv geen print (altijd dan wel overschrijven met juiste) 
    // selctielijst waarde 0  1  2=remove pickticket CLE
    public string EKTPLTNR { get { return FieldGetC("EKTPLTNR"); } set { FieldPut("EKTPLTNR", value); } }
    // T.b.v verwijderen logistieje gegevens mbt wachten op bron
    // verkoopomroep Week = 1  dagen = 2  minuten= 3
    public short PERIODE { get { return FieldGetSI("PERIODE"); } set { FieldPut("PERIODE", value); } }
    // Zelf ingevulde verkooplijnkosten mbt wachten op bron
    public double KOSTEN { get { return FieldGetF("KOSTEN"); } set { FieldPut("KOSTEN", value); } }
    // Hubkosten T.b.v. transportkosten verdelen
    public double TRANSHUBK { get { return FieldGetF("TRANSHUBK"); } set { FieldPut("TRANSHUBK", value); } }
    // Update->'1'
    public bool AANBRFTIM { get { return FieldGetL("AANBRFTIM"); } set { FieldPut("AANBRFTIM", value); } }
    // Event->'1' beveuliging v.h. screen.. alleen inbrieven kan
    public bool ANBRAUTSND { get { return FieldGetL("ANBRAUTSND"); } set { FieldPut("ANBRAUTSND", value); } }
    // Order naar transporteur verstuurd !false:akkoord,true->!akkprd logistiek
    public bool TRANSTVERZ { get { return FieldGetL("TRANSTVERZ"); } set { FieldPut("TRANSTVERZ", value); } }
    // Aangepast->aanvdatum wijzigen
    public DateTime AANVBTIJD { get { return FieldGetTS("AANVBTIJD"); } set { FieldPut("AANVBTIJD", value); } }
    // verzenddatum en-tijd uit het inprijsproces
    public DateTime EKTDATUM { get { return FieldGetTS("EKTDATUM"); } set { FieldPut("EKTDATUM", value); } }
    // Order van de chauffeur
    public short ROUTEORDER { get { return FieldGetSI("ROUTEORDER"); } set { FieldPut("ROUTEORDER", value); } }
    // Weeknr = 3 karakters jaar(2 chars) + 52 ..openingsdag.. verkooptijden
    public string WEEKUREN { get { return FieldGetC("WEEKUREN"); } set { FieldPut("WEEKUREN", value); } }
    // randstad'1+5' 23  9 11161  2  4''pakbon -de order printen  9'innen  4'europaln  1'o. europaln  5''
    public double TASKSTAT { get { return FieldGetF("TASKSTAT"); } set { FieldPut("TASKSTAT", value); } }
    // Toepasbare statussen wwp: bb bv bp br bg bt bf schal kk kl hot cl st an nd  een keer een maaltijd
    public string ORORDNR { get { return FieldGetC("ORORDNR"); } set { FieldPut("ORORDNR", value); } }
    /// <summary>
    /// Short integer column. Values must fit in 16 bits when written.
    /// </summary>
    public short INDICATIE { get { return FieldGetSI("INDICATIE"); } set { FieldPut("INDICATIE", value); } }
    // T.b.v. gemiddelde vaste orders e.d.
    public double TOTINKP { get { return FieldGetF("TOTINKP"); } set { FieldPut("TOTINKP", value); } }
    // T.b.v. gemiddelde vaste orders e.d.
    public double TOTVERKP { get { return FieldGetF("TOTVERKP"); } set { FieldPut("TOTVERKP", value); } }
    // T.b.v. gemiddelde vaste orders e.d.
    public double TOTDELTA { get { return FieldGetF("TOTDELTA"); } set { FieldPut("TOTDELTA", value); } }
    // Hetzelfde maar dan voor de taart lijnen gebruikt in prot.ttk &227 t/m 232 ol
    public double TRANSPTAR2 { get { return FieldGetF("TRANSPTAR2"); } set { FieldPut("TRANSPTAR2", value); } }
    /// <summary>
    /// Logical flag column.
    /// </summary>
    public bool KOPIEFACT { get { return FieldGetL("KOPIEFACT"); } set { FieldPut("KOPIEFACT", value); } }
    // Wanneer pakbon is uitgegeven uit systeem dan kan niet meer worden veranderd.. t.b.v. proportionele pakbonkosten controle op 0.
    public bool PAKPROPRT { get { return FieldGetL("PAKPROPRT"); } set { FieldPut("PAKPROPRT", value); } }
    // T.b.v. orderaanvoer scherm definitief de order definitief maken voor check logistieke partij en uit te geven worden
    public bool NORGLSENKK { get { return FieldGetL("NORGLSENKK"); } set { FieldPut("NORGLSENKK", value); } }
    // T.b.v. logistieke partij, 1-finale 0-checken van maken
    public bool FLORIZEND { get { return FieldGetL("FLORIZEND"); } set { FieldPut("FLORIZEND", value); } }
    // Order verzonden naar Floriday true->verzonden
    public bool FLVERZONDEN { get { return FieldGetL("FLVERZONDEN") ; } set { FieldPut("FLVERZONDEN" , value) ; } }
    /// <summary>
    /// Timestamp paired with the FLVERZONDEN flag above. The wrapper sets neither when the other is
    /// written.
    /// </summary>
    public DateTime FLVERZDATE { get { return FieldGetTS("FLVERZDATE") ; } set { FieldPut("FLVERZDATE" , value) ; } }
    // Order is read by Floriay true->ok
    public bool KLANTKLAAR { get { return FieldGetL("KLANTKLAAR") ; } set { FieldPut("KLANTKLAAR" , value) ; } }
    /// <summary>
    /// Timestamp paired with KLANTKLAAR above. Callers set them together, since the wrapper does
    /// not.
    /// </summary>
    public DateTime KKTIMESTMP { get { return FieldGetTS("KKTIMESTMP") ; } set { FieldPut("KKTIMESTMP" , value) ; } }
    // T.b.v. beveiliging van klantverzenden vanuit andere appsgebruikt screen
    public string KKGEBRUIK { get { return FieldGetC("KKGEBRUIK") ; } set { FieldPut("KKGEBRUIK" , value) ; } }
    // T.b.v. rentetxt bij zelfde debnr
    public short INTERVAL { get { return FieldGetSI("INTERVAL") ; } set { FieldPut("INTERVAL" , value) ; } }
    // T.b.v. factuur bij zelfde debnr verwerking
    public string ORDERREF { get { return FieldGetC("ORDERREF") ; } set { FieldPut("ORDERREF" , value) ; } }
    /// <summary>
    /// Plain integer and character columns, plus one timestamp read with FieldGetTS.
    /// </summary>
    public int FACTCONDID { get { return FieldGetI("FACTCONDID") ; } set { FieldPut("FACTCONDID" , value) ; } }
    public string PICKPAKLNR { get { return FieldGetC("PICKPAKLNR") ; } set { FieldPut("PICKPAKLNR" , value) ; } }
    public DateTime SPLITSDAT { get { return FieldGetTS("SPLITSDAT") ; } set { FieldPut("SPLITSDAT" , value) ; } }
    // T.b.v. van bovenstaande veld label 118 selection .. of Rammittel een vinkje te plakken in Eine'
    public bool ECUSTOMSAG { get { return FieldGetL("ECUSTOMSAG") ; } set { FieldPut("ECUSTOMSAG" , value) ; } }
    // Kopie van Douane F id (nu nog vullen)
    public int SUBROUTEID { get { return FieldGetI("SUBROUTEID") ; } set { FieldPut("SUBROUTEID" , value) ; } }
    // Reisdocumentnummer
    public string VLUCHTFACTNR { get { return FieldGetC("VLUCHTFACTNR") ; } set { FieldPut("VLUCHTFACTNR" , value) ; } }
    // Laatste vluchtklaartijd
    public DateTime VLUCHTAANKOMST { get { return FieldGetTS("VLUCHTAANKOMST") ; } set { FieldPut("VLUCHTAANKOMST" , value) ; } }
    // Jaartal beginnend met '-' dan '-' Ogweek Ogdag Nummer met prefix LH of HV CI Cargo
    public string VLUCHTNR { get { return FieldGetC("VLUCHTNR") ; } set { FieldPut("VLUCHTNR" , value) ; } }
    // Debnr van klantdebnr wanneer tk lade order is
    public string DOUVERZDEB { get { return FieldGetC("DOUVERZDEB") ; } set { FieldPut("DOUVERZDEB" , value) ; } }
    // Navragen orderregel positief xx bedragen hele order oninviputable
    public bool INGEDEELD { get { return FieldGetL("INGEDEELD") ; } set { FieldPut("INGEDEELD" , value) ; } }
    /// <summary>
    /// 64-bit identifier column.
    /// </summary>
    public long PROFFILEID { get { return FieldGetLI("PROFFILEID") ; } set { FieldPut("PROFFILEID" , value) ; } }
    // Twee allocaltiesbevestiging no droog
    public int LASTDOOSNR { get { return FieldGetI("LASTDOOSNR") ; } set { FieldPut("LASTDOOSNR" , value) ; } }
    // Alleen ..Ander gebruik in combiatie met FINL en UPDT Log/PScoom
    public bool NOPICKPRNT { get { return FieldGetL("NOPICKPRNT") ; } set { FieldPut("NOPICKPRNT" , value) ; } }
    // Route-ID
    public short DEBTOUR { get { return FieldGetSI("DEBTOUR") ; } set { FieldPut("DEBTOUR" , value) ; } }
    /// <summary>
    /// Timestamp column. The user column that follows is written separately.
    /// </summary>
    public DateTime LOGISTIEKAKKOORD { get { return FieldGetTS("LOGISTIEKAKKOORD") ; } set { FieldPut("LOGISTIEKAKKOORD" , value) ; } }
    // SO000131 Verzendstraat
    public string LOGISTIEKAKKOORDUSER { get { return FieldGetC("LOGISTIEKAKKOORDUSER") ; } set { FieldPut("LOGISTIEKAKKOORDUSER" , value) ; } }
    // Soort factuur, 1=normaal, 2=pos credit, 3=neg credit
    public short FACTTYPE { get { return FieldGetSI("FACTTYPE") ; } set { FieldPut("FACTTYPE" , value) ; } }
    // T.t.v. verzenden datetime van handtekening
    public DateTime HANDTEKEN { get { return FieldGetTS("HANDTEKEN") ; } set { FieldPut("HANDTEKEN" , value) ; } }
    //HUBCODE short[inbeeld.col.short>inbeeld.col.int,0,'',8,0]
    public short HUBCODE { get { return FieldGetSI("HUBCODE") ; } set { FieldPut("HUBCODE" , value) ; } }
    // Datum t.t.v. aangeven klaar met het controlescherm van orde.. vanuit appjes
    public DateTime KLANTKLDT { get { return FieldGetTS("KLANTKLDT") ; } set { FieldPut("KLANTKLDT" , value) ; } }
    // Voor de NL > UK export
    public bool DOUANEVERZ { get { return FieldGetL("DOUANEVERZ") ; } set { FieldPut("DOUANEVERZ" , value) ; } }
    // Afk afdeling bergr afdeling pak/ordverw
    public string DEFAFD { get { return FieldGetC("DEFAFD") ; } set { FieldPut("DEFAFD" , value) ; } }
    // T.b.v. wwwb
    public double TOTVERPMAT { get { return FieldGetF("TOTVERPMAT") ; } set { FieldPut("TOTVERPMAT" , value) ; } }
    /// <summary>
    /// An integer column followed by a double amount column.
    /// </summary>
    public int FACTCAT { get { return FieldGetI("FACTCAT") ; } set { FieldPut("FACTCAT" , value) ; } }
    public double KKNOVERK { get { return FieldGetF("KKNOVERK") ; } set { FieldPut("KKNOVERK" , value) ; } }
    // invoerordnr
    public string INVORDNR { get { return FieldGetC("INVORDNR") ; } set { FieldPut("INVORDNR" , value) ; } }
    // transport kar moet nog apart (handmatig) worden ingeboekt
    public bool TRANSPKARSET { get { return FieldGetL("TRANSPKARSET") ; } set { FieldPut("TRANSPKARSET" , value) ; } }
    // Vloeit voort op order E thuiswinkel begint met HV uit web..
    public bool WEBNOVIS { get { return FieldGetL("WEBNOVIS") ; } set { FieldPut("WEBNOVIS" , value) ; } }
    // Factuur aangemaakt door
    public string INVOICUSER { get { return FieldGetC("INVOICUSER") ; } set { FieldPut("INVOICUSER" , value) ; } }
    // ORONR_ORDDAT_DEBNR
    public DateTime OrderNrDatum { get { return FieldGetD("OrderNrDatum") ; } set { FieldPut("OrderNrDatum" , value) ; } }
    // Counter volgnummer order, toegekend bij import en i.c.m. OrderNrDatum is altijd uniek
    public long VolgNummer { get { return FieldGetLI("VolgNummer") ; } set { FieldPut("VolgNummer" , value) ; } }
    /// <summary>
    /// Amount stored as a double.
    /// </summary>
    public double PrijsInclTotaal { get { return FieldGetF("PrijsInclTotaal") ; } set { FieldPut("PrijsInclTotaal" , value) ; } }
    // Verwijzing achter-steekeiosxLos cardf
    public long FustVerplaatsFromFactIdent { get { return FieldGetLI("FustVerplaatsFromFactIdent") ; } set { FieldPut("FustVerplaatsFromFactIdent" , value) ; } }
    // Laatste en vlaggetje om te zorgen dat er niets dubbel gebeurt ..vanuit vluchtscherm PDA-inkoor
    //ONHOLD
    public bool ONHOLD { get { return FieldGetL("ONHOLD") ; } set { FieldPut("ONHOLD" , value) ; } }
    //ROUNDUPFACTUUR
    public bool RoundUpFactuur { get { return FieldGetL("RoundUpFactuur") ; } set { FieldPut("RoundUpFactuur" , value) ; } }
    // Status van Aangifte in ECustoms (TOVA); 0 = nog niet verzonden, 1 = Succesvol, 2 = Fout tijdens aangifte (tijdelijk of permanent), 3 = Bevestiging 
	public int ECustomsAangifteStatus { get { return FieldGetI("ECustomsAangifteStatus") ; } set { FieldPut("ECustomsAangifteStatus" , value) ; } }
    // Resultaat van de aangifte in TOVA
    public string ECustomsAangifteFouten { get { return FieldGetMemo("ECustomsAangifteFouten") ; } set { FieldPut("ECustomsAangifteFouten" , value) ; } }
    //mag_facturen
    public bool MagFactureren { get { return FieldGetL("MagFactureren") ; } set { FieldPut("MagFactureren" , value) ; } }
    // Externe referentie (van TOVA) van deze order
    public string ECustomsExterneReferentie { get { return FieldGetC("ECustomsExterneReferentie") ; } set { FieldPut("ECustomsExterneReferentie" , value) ; } }
    // Import MRN Aangifte -> kenmerk naar Pharus
    public string MrnNummer { get { return FieldGetC("MrnNummer") ; } set { FieldPut("MrnNummer" , value) ; } }
    //Deze order is onderdeel van een Cargo-factuur waarbij meerdere orders in een factuur worden weergegeven
    public int AantalInDouaneVerzamelfactuur { get { return FieldGetI("AantalInDouaneVerzamelfactuur") ; } set { FieldPut("AantalInDouaneVerzamelfactuur" , value) ; } }
    //Bevat de som van alle aantallen in de orderregels
    public int SomAantalInOrderregels { get { return FieldGetI("SomAantalInOrderregels") ; } set { FieldPut("SomAantalInOrderregels" , value) ; } }
    //Nummer dat LST mee krijgt bij verzenden
    public string ZendingNummer { get { return FieldGetC("ZendingNummer") ; } set { FieldPut("ZendingNummer" , value) ; } }
    //Pas Bewerking
    public int DouaneVoertuigNr { get { return FieldGetI("DouaneVoertuigNr") ; } set { FieldPut("DouaneVoertuigNr" , value) ; } }
    //Bevat EntityID van voertuig uit Den Bosch
    public long TransporteurVoertuigId { get { return FieldGetLI("TransporteurVoertuigId") ; } set { FieldPut("TransporteurVoertuigId" , value) ; } }
    //Bevat aantal vluchten van deze week uit webservice
    public int VluchtenDezeWeek { get { return FieldGetI("VluchtenDezeWeek") ; } set { FieldPut("VluchtenDezeWeek" , value) ; } }
    //Bevat aantal vluchten van vandaag uit webservice
    public int VluchtenVandaag { get { return FieldGetI("VluchtenVandaag") ; } set { FieldPut("VluchtenVandaag" , value) ; } }
    //Bevat datum van vertrek uit webservice
    public DateTime VluchtVertrek { get { return FieldGetTS("VluchtVertrek") ; } set { FieldPut("VluchtVertrek" , value) ; } }
    //Bevat de klantorder/housefactuur (Air cargo) uit webservice
    public string VluchtHouseFactNr { get { return FieldGetC("VluchtHouseFactNr") ; } set { FieldPut("VluchtHouseFactNr" , value) ; } }
    //Bevat de Maatschappij, afkomstig uit de webservice (Air cargo)
    public string VluchtMaatschappij { get { return FieldGetC("VluchtMaatschappij") ; } set { FieldPut("VluchtMaatschappij" , value) ; } }
    //Bevat de ClearingAgent, afkomstig uit de webservice (Air cargo)
    public string VluchtClearingAgent { get { return FieldGetC("VluchtClearingAgent") ; } set { FieldPut("VluchtClearingAgent" , value) ; } }
    //Bevat het kenteken Vanuit pda van tovuw
    public string VoertuigNrPDA { get { return FieldGetC("VoertuigNrPDA") ; } set { FieldPut("VoertuigNrPDA" , value) ; } }
    //Bevat HouseFactNr uit webservice
    public string BookingReference { get { return FieldGetC("BookingReference") ; } set { FieldPut("BookingReference" , value) ; } }
    //Bevat kenteken van de Trailer 
    public string TrailerNummer { get { return FieldGetC("TrailerNummer") ; } set { FieldPut("TrailerNummer" , value) ; } }
    //PhytoCertificaatnummer wordt uitgelezen en in deze kolom gezet vanuit VWDexport / Phytodoc.
    public string FytoCertificaatNummer { get { return FieldGetC("FytoCertificaatNummer") ; } set { FieldPut("FytoCertificaatNummer" , value) ; } }
    // Bevat de som van alle HoesWerk kosten voor deze order
    public double TotaalHoesWerkKosten { get { return FieldGetF("TotaalHoesWerkKosten") ; } set { FieldPut("TotaalHoesWerkKosten" , value) ; } }
    // Vlag of order van Floriday is
    public bool IsFloridayFactuur { get { return FieldGetL("IsFloridayFactuur") ; } set { FieldPut("IsFloridayFactuur" , value) ; } }
    //BH_LeveringsplatformCode vanuit clearing_model
    public string FloridayLeveranciersCode { get { return FieldGetC("FloridayLeveranciersCode") ; } set { FieldPut("FloridayLeveranciersCode" , value) ; } }
    // FloridayCloud.FulfillmentOrder.Id
    public string FloridayFulfillmentOrderId { get { return FieldGetC("FloridayFulfillmentOrderId") ; } set { FieldPut("FloridayFulfillmentOrderId" , value) ; } }
    // ProData
    public bool NaarBoekhouding { get { return FieldGetL("NaarBoekhouding") ; } set { FieldPut("NaarBoekhouding" , value) ; } }
    // Bij 0->FCT MOET fustvolume resultaat worden, van ORDERKOP gaat naar opdracht_fust_fct
    public bool FustGeexporteerd { get { return FieldGetL("FustGeexporteerd") ; } set { FieldPut("FustGeexporteerd" , value) ; } }
    // True als uit Florius order.orderedlogisticsunits.salioordersalescompleted = 'true'
    public bool KlantKlaarOrderCompleet { get { return FieldGetL("KlantKlaarOrderCompleet") ; } set { FieldPut("KlantKlaarOrderCompleet" , value) ; } }
    // Referentienummer
    public string Referentienummer { get { return FieldGetC("Referentienummer") ; } set { FieldPut("Referentienummer" , value) ; } }
    // Veld afleverlocatie_GLN
    public string GoederenLocatie { get { return FieldGetC("GoederenLocatie") ; } set { FieldPut("GoederenLocatie" , value) ; } }
    // Facturatie voor CMRDigital in Email veld
    public string AfleverEmail { get { return FieldGetC("AfleverEmail") ; } set { FieldPut("AfleverEmail" , value) ; } }
    // Facturatie voor CMRDigital, CMR in Base64 string
    public byte[] CMRFile { get { return FieldGetB("CMRFile") ; } set { FieldPut("CMRFile" , value) ; } }
    // De meest recent gebruikte loper+nummer van de pickorders beschikbaar of df offloser+nummer verpakking
    public string LaatstePaklijstNr { get { return FieldGetC("LaatstePaklijstNr") ; } set { FieldPut("LaatstePaklijstNr" , value) ; } }
    // 0=order nog niet bij een gebruiker in beh. 1=order in beh bij een gebruker
    public int InProces { get { return FieldGetI("InProces") ; } set { FieldPut("InProces" , value) ; } }
    // App FORR Floriend
    public bool PlantScout { get { return FieldGetL("PlantScout") ; } set { FieldPut("PlantScout" , value) ; } }
    ////De loper waar deze order op staat. (ALLOC herstelling DE-MO-2025-3).
    public string PickorderLoper { get { return FieldGetC("PickorderLoper") ; } set { FieldPut("PickorderLoper" , value) ; } }
    //  De som van de dpa.stelen (ALLOC herstelling DE-MO-2025-3).
    public int AantalStelenCache { get { return FieldGetI("AantalStelenCache") ; } set { FieldPut("AantalStelenCache" , value) ; } }
    // De som van de totalen van de dpa.stelen (ALLOC herstelling DE-MO-2025-3).
    public double GoederenBedragCache { get { return FieldGetF("GoederenBedragCache") ; } set { FieldPut("GoederenBedragCache" , value) ; } }
    // Klantordernummer
    public string ImportOrdnr { get { return FieldGetC("ImportOrdnr") ; } set { FieldPut("ImportOrdnr" , value) ; } }
    // Markeert of orders met als herkomst Brarato door een gebruiker werden ingeladen.
    public bool BraratoReceived { get { return FieldGetL("BraratoReceived") ; } set { FieldPut("BraratoReceived" , value) ; } }
    // 0=ordernr zoals in de oroginele pick order staat..1=ordernr aangepast door gabru9ikert in Pickorder prio scherm
    public bool PickorderPrioHandmatig { get { return FieldGetL("PickorderPrioHandmatig") ; } set { FieldPut("PickorderPrioHandmatig" , value) ; } }
    // (FIX VERZENDEN ORDER GEVEN DOOR COLLEGA off Tarra) Moment dat order in behandeling genomen werd
    public DateTime InProcesTimeStamp { get { return FieldGetTS("InProcesTimeStamp") ; } set { FieldPut("InProcesTimeStamp" , value) ; } }
    // (FIX VERZENDEN ORDER GEVEN DOOR COLLEGA off Tarra) Naam van de gebruiker die de order in behandeling nam.
    public string InProcesUser { get { return FieldGetC("InProcesUser") ; } set { FieldPut("InProcesUser" , value) ; } }
    /// <summary>
    /// AfleverGLN and BedrijfsGLN are also index keys used by the seeks below. Seek_BedrijfsGLN
    /// takes AfleverGLN as its second key part.
    /// </summary>
    public string AfleverGLN { get { return FieldGetC("AfleverGLN") ; } set { FieldPut("AfleverGLN" , value) ; } }
    /// <summary>
    /// 64-bit identifier column.
    /// </summary>
    public long InklaringsAgentId { get { return FieldGetLI("InklaringsAgentId") ; } set { FieldPut("InklaringsAgentId" , value) ; } }
    /// <summary>
    /// Seek key column. See the BedrijfsGLN index below.
    /// </summary>
    public string BedrijfsGLN { get { return FieldGetC("BedrijfsGLN") ; } set { FieldPut("BedrijfsGLN" , value) ; } }
    /// <summary>
    /// Plain character column.
    /// </summary>
    public string AfleverOpmerking { get { return FieldGetC("AfleverOpmerking") ; } set { FieldPut("AfleverOpmerking" , value) ; } }
    // handmatig aanpassen transportkosten betaling
    public bool TransptarVoorafBepaald { get { return FieldGetL("TransptarVoorafBepaald") ; } set { FieldPut("TransptarVoorafBepaald" , value) ; } }
    // De fustdebnr die leidend is. Fix voor SO000163. (DE-2025-04)
    public string AlternatieveFustDebNr { get { return FieldGetC("AlternatieveFustDebNr") ; } set { FieldPut("AlternatieveFustDebNr" , value) ; } }
    // Afwijkende artikelgroep voor het zoeken naar prijzen. Fix voor SO000163. (DE-2025-04)
    public string ArtikelgroepHoofdklant { get { return FieldGetC("ArtikelgroepHoofdklant") ; } set { FieldPut("ArtikelgroepHoofdklant" , value) ; } }
    public string FloridayConnectLayoutDebNr { get { return FieldGetC("FloridayConnectLayoutDebNr") ; } set { FieldPut("FloridayConnectLayoutDebNr" , value) ; } }
    /// <summary>
    /// Plain character column.
    /// </summary>
    public string LeveringsWijze { get { return FieldGetC("LeveringsWijze") ; } set { FieldPut("LeveringsWijze" , value) ; } }
    /// <summary>
    /// Integer column.
    /// </summary>
    public int DeadlineNr { get { return FieldGetI("DeadlineNr") ; } set { FieldPut("DeadlineNr" , value) ; } }
    /// <summary>
    /// Timestamp, written separately from ReleaseUser below.
    /// </summary>
    public DateTime ReleaseTimeStamp { get { return FieldGetTS("ReleaseTimeStamp") ; } set { FieldPut("ReleaseTimeStamp" , value) ; } }
    /// <summary>
    /// Character column paired with ReleaseTimeStamp.
    /// </summary>
    public string ReleaseUser { get { return FieldGetC("ReleaseUser") ; } set { FieldPut("ReleaseUser" , value) ; } }
    /// <summary>
    /// Read with the time accessor as a TimeSpan, so it holds a time of day with no date.
    /// </summary>
    public TimeSpan VertrekTijd { get { return FieldGetT("VertrekTijd") ; } set { FieldPut("VertrekTijd" , value) ; } }
    /// <summary>
    /// Logical flag column.
    /// </summary>
    public bool ManualFCTPRNTDAT { get { return FieldGetL("ManualFCTPRNTDAT") ; } set { FieldPut("ManualFCTPRNTDAT" , value) ; } }
    /// <summary>
    /// Logical flag column.
    /// </summary>
    public bool ExportKlaarMaken { get { return FieldGetL("ExportKlaarMaken") ; } set { FieldPut("ExportKlaarMaken" , value) ; } }
    /// <summary>
    /// Character column.
    /// </summary>
    public string VervolgTransporteur { get { return FieldGetC("VervolgTransporteur") ; } set { FieldPut("VervolgTransporteur" , value) ; } }
    /// <summary>
    /// Memo column, read with the memo accessor.
    /// </summary>
    public string XOrderOpmerking { get { return FieldGetMemo("XOrderOpmerking") ; } set { FieldPut("XOrderOpmerking" , value) ; } }
    /// <summary>
    /// Character column.
    /// </summary>
    public string AfleverLocatieVeilingKlant { get { return FieldGetC("AfleverLocatieVeilingKlant") ; } set { FieldPut("AfleverLocatieVeilingKlant" , value) ; } }
    /// <summary>
    /// Kept separate from MrnNummer above. Each is written on its own.
    /// </summary>
    public string MrnNummerImport { get { return FieldGetC("MrnNummerImport") ; } set { FieldPut("MrnNummerImport" , value) ; } }
    /// <summary>
    /// Integer column.
    /// </summary>
    public int CCOpFactuur { get { return FieldGetI("CCOpFactuur") ; } set { FieldPut("CCOpFactuur" , value) ; } }
    /// <summary>
    /// Short columns. Values must fit in 16 bits.
    /// </summary>
    public short PackInvoiceSpecLoadCarrier { get { return FieldGetSI("PackInvoiceSpecLoadCarrier") ; } set { FieldPut("PackInvoiceSpecLoadCarrier" , value) ; } }
    /// <summary>
    /// Short column.
    /// </summary>
    public short PackInvoiceSpecLoadCarrierSep { get { return FieldGetSI("PackInvoiceSpecLoadCarrierSep") ; } set { FieldPut("PackInvoiceSpecLoadCarrierSep" , value) ; } }
    /// <summary>
    /// Cached volume stored as a double. The wrapper does not recompute it.
    /// </summary>
    public double GemiddeldRisicoVolCache { get { return FieldGetF("GemiddeldRisicoVolCache") ; } set { FieldPut("GemiddeldRisicoVolCache" , value) ; } }
    /// <summary>
    /// Cached volume stored as a double.
    /// </summary>
    public double HoogRisicoVolCache { get { return FieldGetF("HoogRisicoVolCache") ; } set { FieldPut("HoogRisicoVolCache" , value) ; } }
    /// <summary>
    /// Character column.
    /// </summary>
    public string ChedpNummer { get { return FieldGetC("ChedpNummer") ; } set { FieldPut("ChedpNummer" , value) ; } }
    /// <summary>
    /// Integer column.
    /// </summary>
    public int AanvoerKopStatussen { get { return FieldGetI("AanvoerKopStatussen") ; } set { FieldPut("AanvoerKopStatussen" , value) ; } }
    /// <summary>
    /// Logical flag column.
    /// </summary>
    public bool PaymentsRegistered { get { return FieldGetL("PaymentsRegistered") ; } set { FieldPut("PaymentsRegistered" , value) ; } }
    /// <summary>
    /// Character column.
    /// </summary>
    public string TransporterLandCodeOverride { get { return FieldGetC("TransporterLandCodeOverride") ; } set { FieldPut("TransporterLandCodeOverride" , value) ; } }
    /// <summary>
    /// Character column.
    /// </summary>
    public string EmployeeID { get { return FieldGetC("EmployeeID") ; } set { FieldPut("EmployeeID" , value) ; } }
    /// <summary>
    /// Logical flag column.
    /// </summary>
    public bool VerdeelLock { get { return FieldGetL("VerdeelLock") ; } set { FieldPut("VerdeelLock" , value) ; } }

    /// <summary> NOT USED, ONLY FOR DataContract. Exists for compatibility with EDIFACT files. </summary>
    public DateTime EInvoiceExportedDate { get { return FieldGetTS("EInvoiceExportedDate") ; } set { FieldPut("EInvoiceExportedDate" , value) ; } }

    /// <summary>
    /// Amount stored as a double.
    /// </summary>
    public double CommissieKostenKortingTotalen { get { return FieldGetF("CommissieKostenKortingTotalen") ; } set { FieldPut("CommissieKostenKortingTotalen" , value) ; } }
    /// <summary>
    /// Also the key of the StratechFRN index used by Seek_StratechFRN below.
    /// </summary>
    public string StratechFRN { get { return FieldGetC("StratechFRN") ; } set { FieldPut("StratechFRN" , value) ; } }
    /// <summary>
    /// Read with the Guid accessor, so the column holds a unique identifier rather than text.
    /// </summary>
    public Guid StratechDocumentId { get { return FieldGetG("StratechDocumentId") ; } set { FieldPut("StratechDocumentId" , value) ; } }
    /// <summary>
    /// Logical flag, separate from the LOCKEDBY text column.
    /// </summary>
    public bool ManuallyLocked { get { return FieldGetL("ManuallyLocked") ; } set { FieldPut("ManuallyLocked" , value) ; } }
    /// <summary>
    /// Character columns.
    /// </summary>
    public string DockId { get { return FieldGetC("DockId") ; } set { FieldPut("DockId" , value) ; } }
    /// <summary>
    /// Character column.
    /// </summary>
    public string DockLocation { get { return FieldGetC("DockLocation") ; } set { FieldPut("DockLocation" , value) ; } }
    /// <summary>
    /// Character column.
    /// </summary>
    public string ExternalReferenceNumber { get { return FieldGetC("ExternalReferenceNumber") ; } set { FieldPut("ExternalReferenceNumber" , value) ; } }
    /// <summary>
    /// Integer columns for the from, via and to airports of a flight.
    /// </summary>
    public int VluchtAirportFrom { get { return FieldGetI("VluchtAirportFrom") ; } set { FieldPut("VluchtAirportFrom" , value) ; } }
    /// <summary>
    /// Integer column.
    /// </summary>
    public int VluchtAirportVia { get { return FieldGetI("VluchtAirportVia") ; } set { FieldPut("VluchtAirportVia" , value) ; } }
    /// <summary>
    /// Integer column.
    /// </summary>
    public int VluchtAirportTo { get { return FieldGetI("VluchtAirportTo") ; } set { FieldPut("VluchtAirportTo" , value) ; } }
    /// <summary>
    /// Estimated, actual and calculated weights are three independent doubles.
    /// </summary>
    public double VolKiloEstimate { get { return FieldGetF("VolKiloEstimate") ; } set { FieldPut("VolKiloEstimate" , value) ; } }
    /// <summary>
    /// Double column.
    /// </summary>
    public double VolKiloActual { get { return FieldGetF("VolKiloActual") ; } set { FieldPut("VolKiloActual" , value) ; } }
    /// <summary>
    /// Double column.
    /// </summary>
    public double VolKiloCalc { get { return FieldGetF("VolKiloCalc") ; } set { FieldPut("VolKiloCalc" , value) ; } }
    /// <summary>
    /// Amount stored as a double.
    /// </summary>
    public double SumAmountInPaymentsInDefCurrency { get { return FieldGetF("SumAmountInPaymentsInDefCurrency") ; } set { FieldPut("SumAmountInPaymentsInDefCurrency" , value) ; } }
    /// <summary>
    /// Character column.
    /// </summary>
    public string LosTransporteur { get { return FieldGetC("LosTransporteur") ; } set { FieldPut("LosTransporteur" , value) ; } }
    /// <summary>
    /// 64-bit key column.
    /// </summary>
    public long FinalOutboundCheckPhotoGroupKey { get { return FieldGetLI("FinalOutboundCheckPhotoGroupKey") ; } set { FieldPut("FinalOutboundCheckPhotoGroupKey" , value) ; } }
    /// <summary>
    /// Also the key of the ScopeKeyID index, which Seek_ScopeKeyID searches with a long.
    /// </summary>
    public long ScopeKeyID { get { return FieldGetLI("ScopeKeyID") ; } set { FieldPut("ScopeKeyID" , value) ; } }

    /// <summary>
    /// 0 = CE1 Manually ; 1 = A4327 Automatically
    /// </summary>
    public string MoveReason { get { return FieldGetC("MoveReason") ; } set { FieldPut("MoveReason" , value) ; } }

    /// <summary>
    /// Percentage van Pickorders Geprint = "Getal uitgetal" -Floriday property
    /// </summary>
    public double PercentagePickordersGeprint { get { return FieldGetF("PercentagePickordersGeprint") ; } set { FieldPut("PercentagePickordersGeprint" , value) ; } }
    /// <summary>
    /// Logical flag column.
    /// </summary>
    public bool HasParcelsWithNegativeAmounts { get { return FieldGetL("HasParcelsWithNegativeAmounts") ; } set { FieldPut("HasParcelsWithNegativeAmounts" , value) ; } }
    /// <summary>
    /// Logical flag column.
    /// </summary>
    public bool BorgOK { get { return FieldGetL("BorgOK") ; } set { FieldPut("BorgOK" , value) ; } }
    /// <summary>
    /// Character column.
    /// </summary>
    public string IncoTerm { get { return FieldGetC("IncoTerm") ; } set { FieldPut("IncoTerm" , value) ; } }
    /// <summary>
    /// Sender and receiver references are two independent character columns.
    /// </summary>
    public string ReferentieAfzender { get { return FieldGetC("ReferentieAfzender") ; } set { FieldPut("ReferentieAfzender" , value) ; } }
    /// <summary>
    /// Character column.
    /// </summary>
    public string ReferentieOntvanger { get { return FieldGetC("ReferentieOntvanger") ; } set { FieldPut("ReferentieOntvanger" , value) ; } }
    /// <summary>
    /// Integer column holding a cached status. The wrapper does not refresh it.
    /// </summary>
    public int CachedCarrierStatus { get { return FieldGetI("CachedCarrierStatus") ; } set { FieldPut("CachedCarrierStatus" , value) ; } }

    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_DEBKEY() { return SetOrderFast("DEBKEY"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_VWDEBNR() { return SetOrderFast("VWDEBNR"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_FACTNR() { return SetOrderFast("FACTNR"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_ORDNAAM() { return SetOrderFast("ORDNAAM"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_LANDCODE() { return SetOrderFast("LANDCODE"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_DATUM() { return SetOrderFast("DATUM"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_ORDNR() { return SetOrderFast("ORDNR"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_PAKBON() { return SetOrderFast("PAKBON"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_VEILOGOV() { return SetOrderFast("VEILOGOV"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_VERWERK() { return SetOrderFast("VERWERK"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_LEVPAKLNR() { return SetOrderFast("LEVPAKLNR"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_SHIPMNTNO() { return SetOrderFast("SHIPMNTNO"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_FCTPRNTDAT() { return SetOrderFast("FCTPRNTDAT"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_FustVerplaatsFromFactIdent() { return SetOrderFast("FustVerplaatsFromFactIdent"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_INVORDNR() { return SetOrderFast("INVORDNR"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_AfleverGLN() { return SetOrderFast("AfleverGLN"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_BedrijfsGLN() { return SetOrderFast("BedrijfsGLN"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_StratechFRN() { return SetOrderFast("StratechFRN"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_ScopeKeyID() { return SetOrderFast("ScopeKeyID"); }
    /// <inheritdoc cref="DbTable.SetOrderFast(string)" />
    public bool SetOrderFast_HUBORDNR() { return SetOrderFast("HUBORDNR"); }

    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_DEBKEY(SeekString debkey, SeekString ? debnr = default, SeekString ? ordnr = default) { SetOrderFast("DEBKEY"); return SeekIgnoreNullValues("debkey", debkey, "debnr", debnr, "ordnr", ordnr); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_VWDEBNR(SeekString debnr, SeekString ? ordnr = default) { SetOrderFast("VWDEBNR"); return SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_DEBNR(SeekString debnr, SeekString ? ordnr = default) { SetOrderFast("DEBNR"); return SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_FACTNR(SeekString factnr, SeekString ? debnr = default, SeekString ? ordnr = default) { SetOrderFast("FACTNR"); return SeekIgnoreNullValues("factnr", factnr, "debnr", debnr, "ordnr", ordnr); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_ORDNAAM(SeekString ordnaam, SeekString ? ordnr = default, SeekString ? factnr = default) { SetOrderFast("ORDNAAM"); return SeekIgnoreNullValues("ordnaam", ordnaam, "ordnr", ordnr, "factnr", factnr); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_LANDCODE(SeekString ordlandcod, SeekString ? debnr = default, SeekString ? ordnr = default) { SetOrderFast("LANDCODE"); return SeekIgnoreNullValues("ordlandcod", ordlandcod, "debnr", debnr, "ordnr", ordnr); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_DATUM(DateTime orddat, SeekString ? debnr = default, SeekString ? ordnr = default) { SetOrderFast("DATUM"); return SeekIgnoreNullValues("orddat", orddat, "debnr", debnr, "ordnr", ordnr); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_ORDNR(SeekString ordnr, SeekString ? debnr = default) { SetOrderFast("ORDNR"); return SeekIgnoreNullValues("ordnr", ordnr, "debnr", debnr); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_PAKBON(SeekString pakbonnr, SeekString ? debnr = default, SeekString ? ordnr = default) { SetOrderFast("PAKBON"); return SeekIgnoreNullValues("pakbonnr", pakbonnr, "debnr", debnr, "ordnr", ordnr); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_VEILOGOV(SeekString veilogov, SeekString ? debnr = default, SeekString ? ordnr = default) { SetOrderFast("VEILOGOV"); return SeekIgnoreNullValues("veilogov", veilogov, "debnr", debnr, "ordnr", ordnr); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_VERWERK(bool factprint, bool? factemail = default, bool? factfax = default, SeekString ? debnr = default, SeekString ? ordnr = default) { SetOrderFast("VERWERK"); return SeekIgnoreNullValues("factprint", factprint, "factemail", factemail, "factfax", factfax, "debnr", debnr, "ordnr", ordnr); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_LEVPAKLNR(SeekString debnr, SeekString ? levpaklnr = default) { SetOrderFast("LEVPAKLNR"); return SeekIgnoreNullValues("debnr", debnr, "levpaklnr", levpaklnr); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_SHIPMNTNO(SeekString debnr, SeekString ? shipmntno = default) { SetOrderFast("SHIPMNTNO"); return SeekIgnoreNullValues("debnr", debnr, "shipmntno", shipmntno); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_FCTPRNTDAT(DateTime fctprntdat) { SetOrderFast("FCTPRNTDAT"); return SeekIgnoreNullValues("fctprntdat", fctprntdat); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_FustVerplaatsFromFactIdent(long fustverplaatsfromfactident) { SetOrderFast("FustVerplaatsFromFactIdent"); return SeekIgnoreNullValues("fustverplaatsfromfactident", fustverplaatsfromfactident); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_INVORDNR(SeekString invordnr, SeekString ? debnr = default) { SetOrderFast("INVORDNR"); return SeekIgnoreNullValues("invordnr", invordnr, "debnr", debnr); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_AfleverGLN(SeekString aflevergln) { SetOrderFast("AfleverGLN"); return SeekIgnoreNullValues("aflevergln", aflevergln); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_BedrijfsGLN(SeekString bedrijfsgln, SeekString? aflevergln = default) { SetOrderFast("BedrijfsGLN"); return SeekIgnoreNullValues("bedrijfsgln", bedrijfsgln, "aflevergln", aflevergln); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_StratechFRN(SeekString stratechfrn) { SetOrderFast("StratechFRN"); return SeekIgnoreNullValues("stratechfrn", stratechfrn); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_ScopeKeyID(long scopekeyid) { SetOrderFast("ScopeKeyID"); return SeekIgnoreNullValues("scopekeyid", scopekeyid); }
    /// <inheritdoc cref="DbTable.Seek(object?[])" />
    public bool Seek_HUBORDNR(short hubcode, SeekString ? ordnr = default) { SetOrderFast("HUBORDNR"); return SeekIgnoreNullValues("hubcode", hubcode, "ordnr", ordnr); }
}
