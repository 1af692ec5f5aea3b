/*
 * Maps a long run of named columns of one table row onto typed C# properties, so callers can read
 * and write them as bool, string, int, short, double, TimeSpan or DateTime instead of by column
 * name. Every getter passes a fixed column-name string to one of the inherited FieldGet helpers,
 * chosen by the property's type, and every setter passes the same string and the new value to the
 * inherited FieldPut. This part of the abstract partial class declares no fields and no logic of
 * its own, so the values live wherever FieldGet and FieldPut keep them. The properties are
 * independent of one another: there is no required call order, no validation, and no check that
 * related flags and values agree.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    #pragma warning disable 1591

    public abstract partial class DEBITEUR_BASE
        :
        DecoratedDbTable,
        IStronglyTypedDbTable
    {
        /// <summary>
        /// Stuurt door
        /// </summary>
        public bool EXACT {
            // Reads through FieldGetL, the bool reader. Every bool property in this class uses it,
            // and each passes a column name spelled exactly like its own property name.
            get { return FieldGetL("EXACT"); }
            // The column name is a string literal, so the compiler cannot tell whether it is
            // misspelled or whether the getter and setter strings disagree. Renaming the property
            // alone leaves the column it touches unchanged, and editing one string without the
            // other splits reads and writes across two columns.
            set { FieldPut("EXACT", value); }
        }

        /// <summary>
        /// Verdeelinformatie
        /// </summary>
        public string VERDEELINFO {
            // String columns are read through FieldGetC. Only LIJSTORDNR, EMAILBODY and PICKTEXT
            // use FieldGetMemo instead, while every string setter, memo or not, calls the same
            // FieldPut with a string.
            get { return FieldGetC("VERDEELINFO"); }
            // A null, empty or long string goes to FieldPut exactly as given; this property
            // neither trims, pads nor checks it.
            set { FieldPut("VERDEELINFO", value); }
        }

        /// <summary>
        /// Bestandstype voor printen
        /// </summary>
        public string PRINTFILETYPE {
            get { return FieldGetC("PRINTFILETYPE"); }
            // Like every setter here, this one has no side effects beyond the single FieldPut
            // call, so setting it changes no other property of this class.
            set { FieldPut("PRINTFILETYPE", value); }
        }

        /// <summary>
        /// Mappen en comprimeren naar zipfile
        /// </summary>
        public bool COMPRESSED {
            // Plain bool column. True and false are handed to FieldPut as given; how they are
            // stored is up to FieldPut.
            get { return FieldGetL("COMPRESSED"); }
            set { FieldPut("COMPRESSED", value); }
        }

        /// <summary>
        /// Layoutpad bij xls-export
        /// </summary>
        public string EXCELLAYOUT {
            // Read and written as an ordinary string; nothing here checks that the value names an
            // existing layout or path.
            get { return FieldGetC("EXCELLAYOUT"); }
            set { FieldPut("EXCELLAYOUT", value); }
        }

        /// <summary>
        /// Gebruik de Ibasis-best volgorde
        /// </summary>
        public bool IBASISBEST {
            get { return FieldGetL("IBASISBEST"); }
            set { FieldPut("IBASISBEST", value); }
        }

        /// <summary>
        /// Plaatsnummer meedelen
        /// </summary>
        public bool USEPLAATNR {
            get { return FieldGetL("USEPLAATNR"); }
            set { FieldPut("USEPLAATNR", value); }
        }

        /// <summary>
        /// Subplaats steeds tonen
        /// </summary>
        public bool SUBPLAATNR {
            get { return FieldGetL("SUBPLAATNR"); }
            set { FieldPut("SUBPLAATNR", value); }
        }

        /// <summary>
        /// Voorgegeven plaatsnummer
        /// </summary>
        public string CPLAATNR {
            // CPLAATNR is read as a string while PLAATNR below is read as an int; they are
            // separate columns.
            get { return FieldGetC("CPLAATNR"); }
            set { FieldPut("CPLAATNR", value); }
        }

        /// <summary>
        /// Plaats van betalend klantnr
        /// </summary>
        public int PLAATNR {
            // int columns go through FieldGetI and the FieldPut that takes an int, with no range
            // check. Nothing here keeps PLAATNR in step with CPLAATNR above.
            get { return FieldGetI("PLAATNR"); }
            set { FieldPut("PLAATNR", value); }
        }

        /// <summary>
        /// Geen prijzen tonen
        /// </summary>
        public bool GEENPRIJS {
            // Reading this flag has no effect on any price column; each property only touches its
            // own column.
            get { return FieldGetL("GEENPRIJS"); }
            set { FieldPut("GEENPRIJS", value); }
        }

        public string EXCELPRIJS {
            get { return FieldGetC("EXCELPRIJS"); }
            set { FieldPut("EXCELPRIJS", value); }
        }

        /// <summary>
        /// Code voor AvoerNew
        /// </summary>
        public int AVOERCODE {
            // int column with no bounds; AVOERCODFV further down is a separate int column and is
            // not derived from this one.
            get { return FieldGetI("AVOERCODE"); }
            set { FieldPut("AVOERCODE", value); }
        }

        /// <summary>
        /// Locatie op Karrouting
        /// </summary>
        public string KARLOCATIE {
            // String read with FieldGetC. Callers comparing it to other codes get the raw value,
            // untrimmed by this property.
            get { return FieldGetC("KARLOCATIE"); }
            set { FieldPut("KARLOCATIE", value); }
        }

        /// <summary>
        /// Restant mag mee
        /// </summary>
        public bool RESTKLANT {
            get { return FieldGetL("RESTKLANT"); }
            set { FieldPut("RESTKLANT", value); }
        }

        /// <summary>
        /// Grondstof voor fust
        /// </summary>
        public string FUSTCODE {
            get { return FieldGetC("FUSTCODE"); }
            set { FieldPut("FUSTCODE", value); }
        }

        /// <summary>
        /// Short columns are read with FieldGetSI, which returns a short directly, so no cast is
        /// needed on the way out.
        /// </summary>
        public short S3 {
            get { return FieldGetSI("S3"); }
            // The explicit cast turns the argument into an int, so overload resolution picks the
            // FieldPut that best fits an int. Widening a short is always exact: a value of -5 or
            // 32767 reaches FieldPut unchanged. All five short properties, namely S3,
            // PICKVOLGORDE, WMSBESTEMMING, STOPSLCENT and PRIJSGRP_B, repeat this cast.
            set { FieldPut("S3", (int)value); }
        }

        /// <summary>
        /// Layout voor OTM-aankondiging
        /// </summary>
        public string AANVOERLAYOUT {
            // Separate string column from PAKLAYOUT, EXCELLAYOUT and PICKLAYOUT; no property here
            // falls back to another layout column when this one is empty.
            get { return FieldGetC("AANVOERLAYOUT"); }
            set { FieldPut("AANVOERLAYOUT", value); }
        }

        /// <summary>
        /// Pick-tonen niet meegeven
        /// </summary>
        public bool GEENPICK {
            get { return FieldGetL("GEENPICK"); }
            set { FieldPut("GEENPICK", value); }
        }

        /// <summary>
        /// Layout tbv Konvert
        /// </summary>
        public string PAKLAYOUT {
            get { return FieldGetC("PAKLAYOUT"); }
            set { FieldPut("PAKLAYOUT", value); }
        }

        /// <summary>
        /// Inkoopprijs via min-post
        /// </summary>
        public bool FLNETINKP {
            // FLNETINKP, FLNETOPSLAG and FLNETDEBNR share a prefix but are read and written one by
            // one; setting the flag does not fill the percentage.
            get { return FieldGetL("FLNETINKP"); }
            set { FieldPut("FLNETINKP", value); }
        }

        /// <summary>
        /// Opslagpercentage
        /// </summary>
        public double FLNETOPSLAG {
            // Doubles are read with FieldGetF and written unchanged: a value of 12.5 is passed to
            // FieldPut as 12.5, and nothing here rounds it or limits it to 0 to 100.
            get { return FieldGetF("FLNETOPSLAG"); }
            set { FieldPut("FLNETOPSLAG", value); }
        }

        /// <summary>
        /// Sorteer opz. Pick per debitnr ipv art
        /// </summary>
        public short PICKVOLGORDE {
            // Short column: reads come back as a short, and writes are widened to int in the
            // setter below.
            get { return FieldGetSI("PICKVOLGORDE"); }
            // Same widening cast as S3; a caller passing 3 sends the int 3 to FieldPut.
            set { FieldPut("PICKVOLGORDE", (int)value); }
        }

        /// <summary>
        /// Stuur instellingen in net.ini op
        /// </summary>
        public bool ISETTINGS {
            // Plain bool column; reading it does not look at any settings file, it only returns
            // the column value.
            get { return FieldGetL("ISETTINGS"); }
            set { FieldPut("ISETTINGS", value); }
        }

        /// <summary>
        /// Basis kred limiet bij betaling verlenen
        /// </summary>
        public double DBASICKREDLIMIET {
            // Double column with no lower bound here, so a negative amount is passed to FieldPut
            // as given.
            get { return FieldGetF("DBASICKREDLIMIET"); }
            set { FieldPut("DBASICKREDLIMIET", value); }
        }

        /// <summary>
        /// Incasso gebruiken bij Basis-gelden
        /// </summary>
        public bool DBASICINCASSO {
            // Read and written independently of DBASICKREDLIMIET above; setting one does not touch
            // the other.
            get { return FieldGetL("DBASICINCASSO"); }
            set { FieldPut("DBASICINCASSO", value); }
        }

        /// <summary>
        /// Fructi-debnr via min-post
        /// </summary>
        public bool FLNETDEBNR {
            get { return FieldGetL("FLNETDEBNR"); }
            set { FieldPut("FLNETDEBNR", value); }
        }

        /// <summary>
        /// WMS bestemming
        /// </summary>
        public short WMSBESTEMMING {
            // Short column using the same FieldGetSI read and int-widening write as S3.
            get { return FieldGetSI("WMSBESTEMMING"); }
            set { FieldPut("WMSBESTEMMING", (int)value); }
        }

        /// <summary>
        /// Bool column without a summary; it follows the same FieldGetL and FieldPut pattern as the
        /// documented flags.
        /// </summary>
        public bool AUTOXLSMAIL {
            get { return FieldGetL("AUTOXLSMAIL"); }
            set { FieldPut("AUTOXLSMAIL", value); }
        }

        /// <summary>
        /// Een Nieuw Fust elektr mededelen
        /// </summary>
        public bool IEENMFUST {
            get { return FieldGetL("IEENMFUST"); }
            set { FieldPut("IEENMFUST", value); }
        }

        /// <summary>
        /// Bool column without a summary, read through FieldGetL.
        /// </summary>
        public bool WSPSTEEL {
            get { return FieldGetL("WSPSTEEL"); }
            set { FieldPut("WSPSTEEL", value); }
        }

        /// <summary>
        /// Inkoopsrekening naast znr boeken
        /// </summary>
        public bool HINKBOEKEN {
            get { return FieldGetL("HINKBOEKEN"); }
            set { FieldPut("HINKBOEKEN", value); }
        }

        /// <summary>
        /// Extra roepnummer voor facturatie
        /// </summary>
        public string EXDEBNR {
            // String column. EXFINDEBNR further down is a distinct column and is not filled from
            // this one.
            get { return FieldGetC("EXDEBNR"); }
            set { FieldPut("EXDEBNR", value); }
        }

        /// <summary>
        /// int column without a summary; zero and negative values pass through unchecked.
        /// </summary>
        public int KLOKNR {
            get { return FieldGetI("KLOKNR"); }
            set { FieldPut("KLOKNR", value); }
        }

        /// <summary>
        /// Doosloc bij knikdeb/subplaatsnr
        /// </summary>
        public string DOOSLOCATIE {
            get { return FieldGetC("DOOSLOCATIE"); }
            set { FieldPut("DOOSLOCATIE", value); }
        }

        /// <summary>
        /// Alleen verdeelinfo tonen in WC-peddes
        /// </summary>
        public bool TVVERDINFO {
            // TVVERDINFO and VERDINFO below are two independent bool columns with similar names;
            // each property touches only its own.
            get { return FieldGetL("TVVERDINFO"); }
            set { FieldPut("TVVERDINFO", value); }
        }

        /// <summary>
        /// Verdeelinformatie op berekening printen
        /// </summary>
        public bool VERDINFO {
            get { return FieldGetL("VERDINFO"); }
            set { FieldPut("VERDINFO", value); }
        }

        /// <summary>
        /// Eindsaldo exacte prijzen
        /// </summary>
        public bool PRIJSSTEX {
            get { return FieldGetL("PRIJSSTEX"); }
            set { FieldPut("PRIJSSTEX", value); }
        }

        /// <summary>
        /// Verdeelstickercode
        /// </summary>
        public string VERDSTICK {
            // String column read with FieldGetC, separate from VERDEELINFO.
            get { return FieldGetC("VERDSTICK"); }
            set { FieldPut("VERDSTICK", value); }
        }

        /// <summary>
        /// Percentage dat getolereerd wordt bij MIN-POST
        /// </summary>
        public double VERPPERC {
            // Double read with FieldGetF; the setter passes the caller's value straight through,
            // so 2.5 arrives at FieldPut as 2.5.
            get { return FieldGetF("VERPPERC"); }
            set { FieldPut("VERPPERC", value); }
        }

        /// <summary>
        /// Tijdstip dat postfunctie opgeroepen mag worden
        /// </summary>
        public System.TimeSpan FLNETTIJD {
            // TimeSpan columns use FieldGetT, and only FLNETTIJD and WSLEVER have this type. A
            // value such as 14:30 is passed as new TimeSpan(14, 30, 0), which carries no date
            // part.
            get { return FieldGetT("FLNETTIJD"); }
            // The TimeSpan goes to FieldPut as given; nothing here limits it to under 24 hours.
            set { FieldPut("FLNETTIJD", value); }
        }

        /// <summary>
        /// Default veiling die gebruikt wordt bij conditie TE_OF_EV
        /// </summary>
        public int DEFVEILGROEP {
            // int column read with FieldGetI. Nothing in this class reads it to choose a value for
            // another property.
            get { return FieldGetI("DEFVEILGROEP"); }
            set { FieldPut("DEFVEILGROEP", value); }
        }

        /// <summary>
        /// Artikelenveilingscode bij Betering. Wordt gebruikt in Parambes en Vasthouden
        /// </summary>
        public bool VEILARTNR {
            get { return FieldGetL("VEILARTNR"); }
            set { FieldPut("VEILARTNR", value); }
        }

        /// <summary>
        /// Pick prioriteit voor ProLog
        /// </summary>
        public int PICKPRIORITEIT {
            // PICKPRIORITEIT is an int column and PICKENMETPRIORITEIT below is a bool column; they
            // are not linked here.
            get { return FieldGetI("PICKPRIORITEIT"); }
            set { FieldPut("PICKPRIORITEIT", value); }
        }

        /// <summary>
        /// Pickbriefjes mogen op een paklijst geprint worden
        /// </summary>
        public bool PICKENMETPRIORITEIT {
            // Setting this flag to true does not require PICKPRIORITEIT to be non-zero.
            get { return FieldGetL("PICKENMETPRIORITEIT"); }
            set { FieldPut("PICKENMETPRIORITEIT", value); }
        }

        /// <summary>
        /// Opmerkingen ook electrisch
        /// </summary>
        public bool WSENDOPM {
            get { return FieldGetL("WSENDOPM"); }
            set { FieldPut("WSENDOPM", value); }
        }

        /// <summary>
        /// Op de flitslijst mag ook de opmerkingenplaats gedrukt worden
        /// </summary>
        public bool FLOPMERKING {
            get { return FieldGetL("FLOPMERKING"); }
            set { FieldPut("FLOPMERKING", value); }
        }

        /// <summary>
        /// Accountmanager
        /// </summary>
        public string ACCTMNGR {
            // Free string column with no lookup against any other table in this class.
            get { return FieldGetC("ACCTMNGR"); }
            set { FieldPut("ACCTMNGR", value); }
        }

        /// <summary>
        /// Vaste prijs voor overstap NActys
        /// </summary>
        public bool FIXEDPRICE {
            get { return FieldGetL("FIXEDPRICE"); }
            set { FieldPut("FIXEDPRICE", value); }
        }

        /// <summary>
        /// Restanten mogen mee bij beco order
        /// </summary>
        public bool FLREST {
            get { return FieldGetL("FLREST"); }
            set { FieldPut("FLREST", value); }
        }

        /// <summary>
        /// Localmargin bij non-standard-berco
        /// </summary>
        public double LOCMARGE {
            // LOCMARGE and MARGE below are separate double columns; neither is computed from the
            // other.
            get { return FieldGetF("LOCMARGE"); }
            set { FieldPut("LOCMARGE", value); }
        }

        /// <summary>
        /// Margin bij non-standard-berco
        /// </summary>
        public double MARGE {
            // Double column passed to FieldPut unchanged; negative values are not rejected here.
            get { return FieldGetF("MARGE"); }
            set { FieldPut("MARGE", value); }
        }

        /// <summary>
        /// Vaste geldsoort bij OTM/Basis-electr betalen
        /// </summary>
        public string FIXBETAAL {
            // String column read with FieldGetC; any code value given is stored as passed, with no
            // check.
            get { return FieldGetC("FIXBETAAL"); }
            set { FieldPut("FIXBETAAL", value); }
        }

        /// <summary>
        /// Default kassaafdeling voor Electrische afrekening
        /// </summary>
        public string CCKKAFD {
            // CCKKAFD and CCKKBERCOD are one pair of string columns; LIJNKKAFD and LIJNKKBERC
            // further down form a separate pair with no link to these.
            get { return FieldGetC("CCKKAFD"); }
            set { FieldPut("CCKKAFD", value); }
        }

        /// <summary>
        /// Default kassabercode voor Electrische afrekening
        /// </summary>
        public string CCKKBERCOD {
            get { return FieldGetC("CCKKBERCOD"); }
            set { FieldPut("CCKKBERCOD", value); }
        }

        /// <summary>
        /// Ex deb met artikelfoto's
        /// </summary>
        public bool EXFOTOMEE {
            get { return FieldGetL("EXFOTOMEE"); }
            set { FieldPut("EXFOTOMEE", value); }
        }

        /// <summary>
        /// Debnr voor externe bestellingen
        /// </summary>
        public string BESTHFDDEB {
            // BESTHFDDEB and BESTHFDSUB below are independent string columns; nothing here
            // requires both to be set together.
            get { return FieldGetC("BESTHFDDEB"); }
            set { FieldPut("BESTHFDDEB", value); }
        }

        /// <summary>
        /// Subnr voor externe bestellingen
        /// </summary>
        public string BESTHFDSUB {
            get { return FieldGetC("BESTHFDSUB"); }
            set { FieldPut("BESTHFDSUB", value); }
        }

        /// <summary>
        /// Klanten mogen inloggen via WebServices
        /// </summary>
        public bool KLANTLOGIN {
            // Plain bool column; reading it grants nothing by itself and only returns the stored
            // flag.
            get { return FieldGetL("KLANTLOGIN"); }
            set { FieldPut("KLANTLOGIN", value); }
        }

        /// <summary>
        /// Ook scancode bij flits opdrukken
        /// </summary>
        public bool FLSCANCODE {
            get { return FieldGetL("FLSCANCODE"); }
            set { FieldPut("FLSCANCODE", value); }
        }

        /// <summary>
        /// Basismarge mogen gebruikt worden door Centraal Boeksys
        /// </summary>
        public bool BASBOEKEN {
            get { return FieldGetL("BASBOEKEN"); }
            set { FieldPut("BASBOEKEN", value); }
        }

        /// <summary>
        /// Deb hoeft niet te verschijnen in veilingschermen in Gladiool
        /// </summary>
        public bool OVNOSHOW {
            get { return FieldGetL("OVNOSHOW"); }
            set { FieldPut("OVNOSHOW", value); }
        }

        /// <summary>
        /// Restant deb mag mee met fust
        /// </summary>
        public bool RESTINFUST {
            get { return FieldGetL("RESTINFUST"); }
            set { FieldPut("RESTINFUST", value); }
        }

        /// <summary>
        /// Uitvoer kwalitietscode
        /// </summary>
        public bool KWALCODMEE {
            get { return FieldGetL("KWALCODMEE"); }
            set { FieldPut("KWALCODMEE", value); }
        }

        /// <summary>
        /// Uitgebreid saldo bij Exact (ion)
        /// </summary>
        public bool PRIJSSTEXP {
            get { return FieldGetL("PRIJSSTEXP"); }
            set { FieldPut("PRIJSSTEXP", value); }
        }

        /// <summary>
        /// Niet beneden minprs tijdens stem
        /// </summary>
        public bool NOTMINPRS2 {
            get { return FieldGetL("NOTMINPRS2"); }
            set { FieldPut("NOTMINPRS2", value); }
        }

        /// <summary>
        /// Maatomrekening m.b.v. wegingen
        /// </summary>
        public bool IBASISINK {
            get { return FieldGetL("IBASISINK"); }
            set { FieldPut("IBASISINK", value); }
        }

        /// <summary>
        /// Leveranciernr deb mee naar ekt
        /// </summary>
        public bool EKTARTNR {
            get { return FieldGetL("EKTARTNR"); }
            set { FieldPut("EKTARTNR", value); }
        }

        /// <summary>
        /// Kweker mag gezien worden
        /// </summary>
        public bool REALKWEK {
            get { return FieldGetL("REALKWEK"); }
            set { FieldPut("REALKWEK", value); }
        }

        /// <summary>
        /// Partijfilter
        /// </summary>
        public int PARTIJFILT {
            // int column used as a filter value elsewhere; here it is only read and written, with
            // no range check.
            get { return FieldGetI("PARTIJFILT"); }
            set { FieldPut("PARTIJFILT", value); }
        }

        /// <summary>
        /// Barcode mee naar ektabel
        /// </summary>
        public bool EKTBARCODE {
            get { return FieldGetL("EKTBARCODE"); }
            set { FieldPut("EKTBARCODE", value); }
        }

        /// <summary>
        /// Nieuwe barcodestructuur gebruiken
        /// </summary>
        public bool ETBARCODE {
            get { return FieldGetL("ETBARCODE"); }
            set { FieldPut("ETBARCODE", value); }
        }

        /// <summary>
        /// Laatst gebruikte barcode vrije loading
        /// </summary>
        public string BARCODE {
            // Ordinary string column read with FieldGetC; nothing here generates or increments the
            // barcode.
            get { return FieldGetC("BARCODE"); }
            set { FieldPut("BARCODE", value); }
        }

        /// <summary>
        /// Roepnr van deb voor factuur in ex-debitbestand
        /// </summary>
        public string EXFINDEBNR {
            get { return FieldGetC("EXFINDEBNR"); }
            set { FieldPut("EXFINDEBNR", value); }
        }

        /// <summary>
        /// Lijst met debnrs voor zoeken order
        /// </summary>
        public string LIJSTORDNR {
            // Read with FieldGetMemo rather than FieldGetC, while the setter is the same FieldPut
            // call the other string columns use. When adding a string column, the reader has to
            // match the column's kind, since the setter gives no clue.
            get { return FieldGetMemo("LIJSTORDNR"); }
            set { FieldPut("LIJSTORDNR", value); }
        }

        /// <summary>
        /// Gebruik lijst met debnrs
        /// </summary>
        public bool USELISTORDNR {
            // This flag and LIJSTORDNR above are separate columns; nothing here requires the list
            // to be filled when the flag is true or clears it when the flag is false.
            get { return FieldGetL("USELISTORDNR"); }
            set { FieldPut("USELISTORDNR", value); }
        }

        /// <summary>
        /// Geen stickers bij elektronische pick
        /// </summary>
        public bool NOSTICKPICK {
            get { return FieldGetL("NOSTICKPICK"); }
            set { FieldPut("NOSTICKPICK", value); }
        }

        /// <summary>
        /// deb schuilt achter Aanvoerstaf-nr
        /// </summary>
        public int AANBSTAFFL {
            // int column read with FieldGetI; zero is a valid value as far as this property is
            // concerned.
            get { return FieldGetI("AANBSTAFFL"); }
            set { FieldPut("AANBSTAFFL", value); }
        }

        /// <summary>
        /// WebServ dat opm meegeven wordt moet gemeld worden
        /// </summary>
        public bool WSMOET {
            get { return FieldGetL("WSMOET"); }
            set { FieldPut("WSMOET", value); }
        }

        /// <summary>
        /// Restant aan OTM mededelen bij najaar
        /// </summary>
        public bool EKTBESTOMS {
            get { return FieldGetL("EKTBESTOMS"); }
            set { FieldPut("EKTBESTOMS", value); }
        }

        /// <summary>
        /// Bij partij uit doos, geen dozen tonen
        /// </summary>
        public bool NOTBOX {
            get { return FieldGetL("NOTBOX"); }
            set { FieldPut("NOTBOX", value); }
        }

        /// <summary>
        /// Conditie voor ex-deb
        /// </summary>
        public string BETCONDID {
            // String column read with FieldGetC, separate from FIXBETAAL and the other payment
            // columns.
            get { return FieldGetC("BETCONDID"); }
            set { FieldPut("BETCONDID", value); }
        }

        /// <summary>
        /// Financieel label bij uitgebreid fin scherm deb
        /// </summary>
        public string FINCODE {
            get { return FieldGetC("FINCODE"); }
            set { FieldPut("FINCODE", value); }
        }

        /// <summary>
        /// Bool column without a summary, same FieldGetL and FieldPut pattern as the documented
        /// flags.
        /// </summary>
        public bool TELEEMFUST {
            get { return FieldGetL("TELEEMFUST"); }
            set { FieldPut("TELEEMFUST", value); }
        }

        /// <summary>
        /// Bij stem op koopnr toestaan om minprs gebruikt wordt
        /// </summary>
        public bool MINPRSLOCK {
            get { return FieldGetL("MINPRSLOCK"); }
            set { FieldPut("MINPRSLOCK", value); }
        }

        /// <summary>
        /// PICKALWAYS, PICKLAYOUT and PICKTEXT are independent columns; setting this flag does not
        /// require a layout or text to be present.
        /// </summary>
        public bool PICKALWAYS {
            get { return FieldGetL("PICKALWAYS"); }
            set { FieldPut("PICKALWAYS", value); }
        }

        public string PICKLAYOUT {
            get { return FieldGetC("PICKLAYOUT"); }
            set { FieldPut("PICKLAYOUT", value); }
        }

        public string KENTEKEN {
            get { return FieldGetC("KENTEKEN"); }
            set { FieldPut("KENTEKEN", value); }
        }

        /// <summary>
        /// ONGUARDINC is a bool and ONGUARDLIM below a double; the flag does not enable or disable
        /// the limit within this class.
        /// </summary>
        public bool ONGUARDINC {
            get { return FieldGetL("ONGUARDINC"); }
            set { FieldPut("ONGUARDINC", value); }
        }

        /// <summary>
        /// Double column; a limit of 0 or below is passed through unchanged.
        /// </summary>
        public double ONGUARDLIM {
            get { return FieldGetF("ONGUARDLIM"); }
            set { FieldPut("ONGUARDLIM", value); }
        }

        public bool TEMPLATE {
            get { return FieldGetL("TEMPLATE"); }
            set { FieldPut("TEMPLATE", value); }
        }

        /// <summary>
        /// DEFEANCODE, LEVEANCODE and BVLNEANCOD are three separate string columns, each read with
        /// FieldGetC.
        /// </summary>
        public string DEFEANCODE {
            get { return FieldGetC("DEFEANCODE"); }
            set { FieldPut("DEFEANCODE", value); }
        }

        public string LEVEANCODE {
            get { return FieldGetC("LEVEANCODE"); }
            set { FieldPut("LEVEANCODE", value); }
        }

        public bool PARTIJDAG {
            get { return FieldGetL("PARTIJDAG"); }
            set { FieldPut("PARTIJDAG", value); }
        }

        /// <summary>
        /// FACTUURMAX and FCTMAXDGN further down are separate int columns; neither is derived from
        /// the other.
        /// </summary>
        public int FACTUURMAX {
            get { return FieldGetI("FACTUURMAX"); }
            set { FieldPut("FACTUURMAX", value); }
        }

        public bool F3NOSHOW {
            get { return FieldGetL("F3NOSHOW"); }
            set { FieldPut("F3NOSHOW", value); }
        }

        /// <summary>
        /// The only mixed-case name in this class; the column string matches it letter for letter,
        /// so keep that exact case if the string is edited.
        /// </summary>
        public bool ClusterGateDock {
            get { return FieldGetL("ClusterGateDock"); }
            set { FieldPut("ClusterGateDock", value); }
        }

        public bool NOMINPOST {
            get { return FieldGetL("NOMINPOST"); }
            set { FieldPut("NOMINPOST", value); }
        }

        /// <summary>
        /// Read with FieldGetMemo like LIJSTORDNR and PICKTEXT; the setter is the usual FieldPut
        /// with a string.
        /// </summary>
        public string EMAILBODY {
            get { return FieldGetMemo("EMAILBODY"); }
            set { FieldPut("EMAILBODY", value); }
        }

        public bool FACTPRINT {
            get { return FieldGetL("FACTPRINT"); }
            set { FieldPut("FACTPRINT", value); }
        }

        public bool VOORGRPOPS {
            get { return FieldGetL("VOORGRPOPS"); }
            set { FieldPut("VOORGRPOPS", value); }
        }

        public bool FACTFAX {
            get { return FieldGetL("FACTFAX"); }
            set { FieldPut("FACTFAX", value); }
        }

        public bool REALARTNR {
            get { return FieldGetL("REALARTNR"); }
            set { FieldPut("REALARTNR", value); }
        }

        public bool ARTOPSLSRT {
            get { return FieldGetL("ARTOPSLSRT"); }
            set { FieldPut("ARTOPSLSRT", value); }
        }

        public bool SUBVEILCOD {
            get { return FieldGetL("SUBVEILCOD"); }
            set { FieldPut("SUBVEILCOD", value); }
        }

        /// <summary>
        /// HTMLBODY is a separate bool column; it does not change how EMAILBODY is read or written
        /// here.
        /// </summary>
        public bool HTMLBODY {
            get { return FieldGetL("HTMLBODY"); }
            set { FieldPut("HTMLBODY", value); }
        }

        /// <summary>
        /// Third and last memo column in this class, read with FieldGetMemo and written with the
        /// plain string FieldPut.
        /// </summary>
        public string PICKTEXT {
            get { return FieldGetMemo("PICKTEXT"); }
            set { FieldPut("PICKTEXT", value); }
        }

        /// <summary>
        /// USESTOPSL, STOPSLCENT, STOPSLPERC and USESTOPSLA are four independent columns; clearing
        /// a flag leaves the amount columns as they are.
        /// </summary>
        public bool USESTOPSL {
            get { return FieldGetL("USESTOPSL"); }
            set { FieldPut("USESTOPSL", value); }
        }

        /// <summary>
        /// Short column: FieldGetSI on read, widened to int on write, so 250 goes to FieldPut as
        /// the int 250.
        /// </summary>
        public short STOPSLCENT {
            get { return FieldGetSI("STOPSLCENT"); }
            set { FieldPut("STOPSLCENT", (int)value); }
        }

        /// <summary>
        /// Double column paired by name with STOPSLCENT above but not tied to it in code.
        /// </summary>
        public double STOPSLPERC {
            get { return FieldGetF("STOPSLPERC"); }
            set { FieldPut("STOPSLPERC", value); }
        }

        public bool HIDEONDERW {
            get { return FieldGetL("HIDEONDERW"); }
            set { FieldPut("HIDEONDERW", value); }
        }

        public bool EKTPAKLNR {
            get { return FieldGetL("EKTPAKLNR"); }
            set { FieldPut("EKTPAKLNR", value); }
        }

        public int TEMPID {
            get { return FieldGetI("TEMPID"); }
            set { FieldPut("TEMPID", value); }
        }

        public string NEWSPAGE {
            get { return FieldGetC("NEWSPAGE"); }
            set { FieldPut("NEWSPAGE", value); }
        }

        public bool WEBBINNEN {
            get { return FieldGetL("WEBBINNEN"); }
            set { FieldPut("WEBBINNEN", value); }
        }

        public int AVOERCODFV {
            get { return FieldGetI("AVOERCODFV"); }
            set { FieldPut("AVOERCODFV", value); }
        }

        public bool URLSTUREN {
            get { return FieldGetL("URLSTUREN"); }
            set { FieldPut("URLSTUREN", value); }
        }

        public bool NOAUTOVERP {
            get { return FieldGetL("NOAUTOVERP"); }
            set { FieldPut("NOAUTOVERP", value); }
        }

        public bool USESTOPSLA {
            get { return FieldGetL("USESTOPSLA"); }
            set { FieldPut("USESTOPSLA", value); }
        }

        public bool PRTVNDG {
            get { return FieldGetL("PRTVNDG"); }
            set { FieldPut("PRTVNDG", value); }
        }

        public bool CREDITRDN {
            get { return FieldGetL("CREDITRDN"); }
            set { FieldPut("CREDITRDN", value); }
        }

        /// <summary>
        /// int column read with FieldGetI, with no lower or upper bound applied here.
        /// </summary>
        public int FCTMAXDGN {
            get { return FieldGetI("FCTMAXDGN"); }
            set { FieldPut("FCTMAXDGN", value); }
        }

        /// <summary>
        /// DRBKLMT and DRBKSTND below are separate double columns; nothing here compares the two.
        /// </summary>
        public double DRBKLMT {
            get { return FieldGetF("DRBKLMT"); }
            set { FieldPut("DRBKLMT", value); }
        }

        public double DRBKSTND {
            get { return FieldGetF("DRBKSTND"); }
            set { FieldPut("DRBKSTND", value); }
        }

        public int PARTIJDGN {
            get { return FieldGetI("PARTIJDGN"); }
            set { FieldPut("PARTIJDGN", value); }
        }

        public bool MOETVERZ {
            get { return FieldGetL("MOETVERZ"); }
            set { FieldPut("MOETVERZ", value); }
        }

        public int TELEVRDOPS {
            get { return FieldGetI("TELEVRDOPS"); }
            set { FieldPut("TELEVRDOPS", value); }
        }

        /// <summary>
        /// Second code pair, independent of CCKKAFD and CCKKBERCOD earlier in the class.
        /// </summary>
        public string LIJNKKAFD {
            get { return FieldGetC("LIJNKKAFD"); }
            set { FieldPut("LIJNKKAFD", value); }
        }

        public string LIJNKKBERC {
            get { return FieldGetC("LIJNKKBERC"); }
            set { FieldPut("LIJNKKBERC", value); }
        }

        public string BVLNEANCOD {
            get { return FieldGetC("BVLNEANCOD"); }
            set { FieldPut("BVLNEANCOD", value); }
        }

        public bool SENDGROUPS {
            get { return FieldGetL("SENDGROUPS"); }
            set { FieldPut("SENDGROUPS", value); }
        }

        public string VEILGEB {
            get { return FieldGetC("VEILGEB"); }
            set { FieldPut("VEILGEB", value); }
        }

        public string VEILWW {
            get { return FieldGetC("VEILWW"); }
            set { FieldPut("VEILWW", value); }
        }

        public bool EKTNADBY {
            get { return FieldGetL("EKTNADBY"); }
            set { FieldPut("EKTNADBY", value); }
        }

        /// <summary>
        /// String column; MNDTSIG below is a separate DateTime column and is not set when this one
        /// changes.
        /// </summary>
        public string MNDTID {
            get { return FieldGetC("MNDTID"); }
            set { FieldPut("MNDTID", value); }
        }

        /// <summary>
        /// MNDTSIG is the only DateTime read with FieldGetD; LASTORDNRT, MODIFYTIME, EXPORTTIME and
        /// CREDLOGIN use FieldGetTS, yet all five call the same FieldPut with a DateTime. When
        /// adding a DateTime column, the reader has to match the column's kind.
        /// </summary>
        public System.DateTime MNDTSIG {
            get { return FieldGetD("MNDTSIG"); }
            set { FieldPut("MNDTSIG", value); }
        }

        /// <summary>
        /// IBAN and BIC below are plain strings read with FieldGetC; nothing in this class checks
        /// their format or that they belong together.
        /// </summary>
        public string IBAN {
            get { return FieldGetC("IBAN"); }
            set { FieldPut("IBAN", value); }
        }

        public string BIC {
            get { return FieldGetC("BIC"); }
            set { FieldPut("BIC", value); }
        }

        /// <summary>
        /// Short column; the name ends in _B, and the property passes that full name, underscore
        /// included, as its column string.
        /// </summary>
        public short PRIJSGRP_B {
            get { return FieldGetSI("PRIJSGRP_B"); }
            set { FieldPut("PRIJSGRP_B", (int)value); }
        }

        /// <summary>
        /// Bool column read with FieldGetL, separate from DBASICINCASSO earlier in the class.
        /// </summary>
        public bool MOETINCASS {
            get { return FieldGetL("MOETINCASS"); }
            set { FieldPut("MOETINCASS", value); }
        }

        public bool EKTBESTID {
            get { return FieldGetL("EKTBESTID"); }
            set { FieldPut("EKTBESTID", value); }
        }

        public bool SPECARTOPS {
            get { return FieldGetL("SPECARTOPS"); }
            set { FieldPut("SPECARTOPS", value); }
        }

        public bool EKTIMDKK {
            get { return FieldGetL("EKTIMDKK"); }
            set { FieldPut("EKTIMDKK", value); }
        }

        public bool FACTAUTOEX {
            get { return FieldGetL("FACTAUTOEX"); }
            set { FieldPut("FACTAUTOEX", value); }
        }

        public bool HKLNTMAIL {
            get { return FieldGetL("HKLNTMAIL"); }
            set { FieldPut("HKLNTMAIL", value); }
        }

        public bool EKTLEVCOD {
            get { return FieldGetL("EKTLEVCOD"); }
            set { FieldPut("EKTLEVCOD", value); }
        }

        public string LEVAFDEEL {
            get { return FieldGetC("LEVAFDEEL"); }
            set { FieldPut("LEVAFDEEL", value); }
        }

        public string KLANTCODE {
            get { return FieldGetC("KLANTCODE"); }
            set { FieldPut("KLANTCODE", value); }
        }

        public string MAILLAY {
            get { return FieldGetC("MAILLAY"); }
            set { FieldPut("MAILLAY", value); }
        }

        public string WEBSHOPLAY {
            get { return FieldGetC("WEBSHOPLAY"); }
            set { FieldPut("WEBSHOPLAY", value); }
        }

        public string WEBSERVLAY {
            get { return FieldGetC("WEBSERVLAY"); }
            set { FieldPut("WEBSERVLAY", value); }
        }

        public bool NOBEVMAIL {
            get { return FieldGetL("NOBEVMAIL"); }
            set { FieldPut("NOBEVMAIL", value); }
        }

        /// <summary>
        /// LASTORDNR and LASTORDNRT below are independent; setting the order number does not stamp
        /// the time.
        /// </summary>
        public string LASTORDNR {
            get { return FieldGetC("LASTORDNR"); }
            set { FieldPut("LASTORDNR", value); }
        }

        /// <summary>
        /// Read with FieldGetTS, like the other DateTime columns apart from MNDTSIG.
        /// </summary>
        public System.DateTime LASTORDNRT {
            get { return FieldGetTS("LASTORDNRT"); }
            set { FieldPut("LASTORDNRT", value); }
        }

        public bool LEEGSGMNT {
            get { return FieldGetL("LEEGSGMNT"); }
            set { FieldPut("LEEGSGMNT", value); }
        }

        /// <summary>
        /// Written only when a caller sets it; no property in this class updates MODIFYTIME as a
        /// side effect of changing another column.
        /// </summary>
        public System.DateTime MODIFYTIME {
            get { return FieldGetTS("MODIFYTIME"); }
            set { FieldPut("MODIFYTIME", value); }
        }

        /// <summary>
        /// DateTime read with FieldGetTS; EXPORTSKIP further down does not change this value here.
        /// </summary>
        public System.DateTime EXPORTTIME {
            get { return FieldGetTS("EXPORTTIME"); }
            set { FieldPut("EXPORTTIME", value); }
        }

        public bool NOHISTSHOW {
            get { return FieldGetL("NOHISTSHOW"); }
            set { FieldPut("NOHISTSHOW", value); }
        }

        public int TELESTAF {
            get { return FieldGetI("TELESTAF"); }
            set { FieldPut("TELESTAF", value); }
        }

        public bool EKTARTEXP {
            get { return FieldGetL("EKTARTEXP"); }
            set { FieldPut("EKTARTEXP", value); }
        }

        public bool VERDNULINK {
            get { return FieldGetL("VERDNULINK"); }
            set { FieldPut("VERDNULINK", value); }
        }

        /// <summary>
        /// CREDITS is an int and CREDLOGIN below a DateTime; changing the count does not touch the
        /// time.
        /// </summary>
        public int CREDITS {
            get { return FieldGetI("CREDITS"); }
            set { FieldPut("CREDITS", value); }
        }

        /// <summary>
        /// Read with FieldGetTS and written with the DateTime FieldPut, as for MODIFYTIME.
        /// </summary>
        public System.DateTime CREDLOGIN {
            get { return FieldGetTS("CREDLOGIN"); }
            set { FieldPut("CREDLOGIN", value); }
        }

        public bool ISIMPRTDEB {
            get { return FieldGetL("ISIMPRTDEB"); }
            set { FieldPut("ISIMPRTDEB", value); }
        }

        public bool NOPRINTAD {
            get { return FieldGetL("NOPRINTAD"); }
            set { FieldPut("NOPRINTAD", value); }
        }

        public bool KWDVERZ {
            get { return FieldGetL("KWDVERZ"); }
            set { FieldPut("KWDVERZ", value); }
        }

        /// <summary>
        /// Bool column; setting it leaves EXPORTTIME untouched.
        /// </summary>
        public bool EXPORTSKIP {
            get { return FieldGetL("EXPORTSKIP"); }
            set { FieldPut("EXPORTSKIP", value); }
        }

        public string VOLDRAGER {
            get { return FieldGetC("VOLDRAGER"); }
            set { FieldPut("VOLDRAGER", value); }
        }

        public bool BESTNOT {
            get { return FieldGetL("BESTNOT"); }
            set { FieldPut("BESTNOT", value); }
        }

        public bool PREKOLLI {
            get { return FieldGetL("PREKOLLI"); }
            set { FieldPut("PREKOLLI", value); }
        }

        /// <summary>
        /// int column read with FieldGetI, with no range check in the setter.
        /// </summary>
        public int PTNRTOSCAN {
            get { return FieldGetI("PTNRTOSCAN"); }
            set { FieldPut("PTNRTOSCAN", value); }
        }

        public bool SUBNIETMEE {
            get { return FieldGetL("SUBNIETMEE"); }
            set { FieldPut("SUBNIETMEE", value); }
        }

        /// <summary>
        /// One of several EKT-prefixed bool columns; each is read and written on its own, and none
        /// implies another.
        /// </summary>
        public bool EKTHPPAKNR {
            get { return FieldGetL("EKTHPPAKNR"); }
            set { FieldPut("EKTHPPAKNR", value); }
        }

        public bool EKTSHIPNR {
            get { return FieldGetL("EKTSHIPNR"); }
            set { FieldPut("EKTSHIPNR", value); }
        }

        public bool EKTDEFORD {
            get { return FieldGetL("EKTDEFORD"); }
            set { FieldPut("EKTDEFORD", value); }
        }

        public bool EKTTEMPCOD {
            get { return FieldGetL("EKTTEMPCOD"); }
            set { FieldPut("EKTTEMPCOD", value); }
        }

        public bool EKTLVH {
            get { return FieldGetL("EKTLVH"); }
            set { FieldPut("EKTLVH", value); }
        }

        /// <summary>
        /// String column read with FieldGetC; the value goes to FieldPut without any length or
        /// format check here.
        /// </summary>
        public string GLNCODE {
            get { return FieldGetC("GLNCODE"); }
            set { FieldPut("GLNCODE", value); }
        }

        public bool NOCTRLB {
            get { return FieldGetL("NOCTRLB"); }
            set { FieldPut("NOCTRLB", value); }
        }

        /// <summary>
        /// Plain bool column, read through FieldGetL like the other flags.
        /// </summary>
        public bool VASTHOUDEN {
            get { return FieldGetL("VASTHOUDEN"); }
            set { FieldPut("VASTHOUDEN", value); }
        }

        public bool TIMERPAKL {
            get { return FieldGetL("TIMERPAKL"); }
            set { FieldPut("TIMERPAKL", value); }
        }

        /// <summary>
        /// Second and last TimeSpan column, read with FieldGetT as FLNETTIJD is.
        /// </summary>
        public System.TimeSpan WSLEVER {
            // Passes the TimeSpan straight to FieldPut, so a value of 0 is stored as given and not
            // treated as unset by this property.
            get { return FieldGetT("WSLEVER"); }
            set { FieldPut("WSLEVER", value); }
        }
    }
}
