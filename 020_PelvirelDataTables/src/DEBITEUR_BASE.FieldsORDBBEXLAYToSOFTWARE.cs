/*
 * Exposes columns of a DEBITEUR_BASE record as typed C# properties, each reading and writing one
 * column named by a string literal that matches the property name. Reads go through a reader
 * chosen by the property's declared type. Strings mostly use FieldGetC, and a few use
 * FieldGetMemo. Bools use FieldGetL, shorts FieldGetSI, ints FieldGetI, longs FieldGetLI, doubles
 * FieldGetF and DateTimes FieldGetD. Every write goes through FieldPut, and the compiler picks the
 * overload from the property's type. None of the properties has a backing field, so each get or
 * set is just a call into those accessors.
 */
using ValraTro;
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using System;
using Pelvirel.Dictionary;

#nullable enable
namespace Pelvirel.Data.Tables;

public abstract partial class DEBITEUR_BASE : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Every property here follows this shape: the getter and the setter name the same column
    /// literal, and that literal, not the property name, picks the column. Renaming the property
    /// leaves the column unchanged, but editing only one of the two literals would make reads and
    /// writes address different columns.
    /// </summary>
    public string ORDBBEXLAY
    {
        // FieldGetC is the reader for ordinary character columns. The memo-backed strings further
        // down, such as INVOICDIR, read through FieldGetMemo instead, though both kinds write
        // through the same string call to FieldPut.
        get { return this.FieldGetC("ORDBBEXLAY"); }
        // With nullable annotations enabled, the property type is non-nullable string, so
        // assigning null here draws a compiler warning. The warning does not stop the null at run
        // time, and the value reaches FieldPut as given.
        set { this.FieldPut("ORDBBEXLAY", value); }
    }

    /// <summary>
    /// FACTEXPLAY and FCTEXPLAY2, further down, are spelled differently and name separate columns.
    /// Each property uses its own literal exactly as written, so neither one reads or writes the
    /// other.
    /// </summary>
    public string FACTEXPLAY
    {
        get { return this.FieldGetC("FACTEXPLAY"); }
        set { this.FieldPut("FACTEXPLAY", value); }
    }

    /// <summary>
    /// Logical columns surface as bool through FieldGetL. The setter hands FieldPut a bool, so the
    /// compiler binds the call to whichever FieldPut overload best fits a bool argument.
    /// </summary>
    public bool WSEXTFUST
    {
        get { return this.FieldGetL("WSEXTFUST"); }
        set { this.FieldPut("WSEXTFUST", value); }
    }

    public bool WSSTBESTRD
    {
        get { return this.FieldGetL("WSSTBESTRD"); }
        set { this.FieldPut("WSSTBESTRD", value); }
    }

    public bool WSSTBESTSV
    {
        get { return this.FieldGetL("WSSTBESTSV"); }
        set { this.FieldPut("WSSTBESTSV", value); }
    }

    public bool NOPCKTIMER
    {
        get { return this.FieldGetL("NOPCKTIMER"); }
        set { this.FieldPut("NOPCKTIMER", value); }
    }

    public bool PCKTDZEND
    {
        get { return this.FieldGetL("PCKTDZEND"); }
        set { this.FieldPut("PCKTDZEND", value); }
    }

    public string ALARMCODE
    {
        get { return this.FieldGetC("ALARMCODE"); }
        set { this.FieldPut("ALARMCODE", value); }
    }

    public string WSLAAGCOD
    {
        get { return this.FieldGetC("WSLAAGCOD"); }
        set { this.FieldPut("WSLAAGCOD", value); }
    }

    public bool EKTKWEKEAN
    {
        get { return this.FieldGetL("EKTKWEKEAN"); }
        set { this.FieldPut("EKTKWEKEAN", value); }
    }

    /// <summary>
    /// Short columns read through FieldGetSI. A caller holding an int must cast it to short to
    /// assign here, and in an unchecked context the cast wraps: (short)40000 stores -25536, which
    /// is 40000 minus 65536.
    /// </summary>
    public short HUBCODE
    {
        get { return this.FieldGetSI("HUBCODE"); }
        set { this.FieldPut("HUBCODE", value); }
    }

    public bool FUSTEMVPL
    {
        get { return this.FieldGetL("FUSTEMVPL"); }
        set { this.FieldPut("FUSTEMVPL", value); }
    }

    public bool FUSTEMAVPL
    {
        get { return this.FieldGetL("FUSTEMAVPL"); }
        set { this.FieldPut("FUSTEMAVPL", value); }
    }

    public bool FUSTMVVPL
    {
        get { return this.FieldGetL("FUSTMVVPL"); }
        set { this.FieldPut("FUSTMVVPL", value); }
    }

    public bool FUSTMVAVPL
    {
        get { return this.FieldGetL("FUSTMVAVPL"); }
        set { this.FieldPut("FUSTMVAVPL", value); }
    }

    /// <summary>
    /// FUSTVERDEB and FUSTVERORD are an independent pair of string columns. The same DEB/ORD naming
    /// recurs in CREDDEB/CREDORD, ACCFCTDEB/ACCFCTORD and ACCFSTDEB/ACCFSTORD, and in every pair
    /// each setter writes only its own column.
    /// </summary>
    public string FUSTVERDEB
    {
        get { return this.FieldGetC("FUSTVERDEB"); }
        set { this.FieldPut("FUSTVERDEB", value); }
    }

    public string FUSTVERORD
    {
        get { return this.FieldGetC("FUSTVERORD"); }
        set { this.FieldPut("FUSTVERORD", value); }
    }

    /// <summary>
    /// Int columns read through FieldGetI. Switching a column's property between short and int
    /// changes both its reader (FieldGetSI or FieldGetI) and the argument type sent to FieldPut, so
    /// both sides move together with the declared type.
    /// </summary>
    public int WSLFSTTYPE
    {
        get { return this.FieldGetI("WSLFSTTYPE"); }
        set { this.FieldPut("WSLFSTTYPE", value); }
    }

    public int AVALOC
    {
        get { return this.FieldGetI("AVALOC"); }
        set { this.FieldPut("AVALOC", value); }
    }

    public bool AVANOEXP
    {
        get { return this.FieldGetL("AVANOEXP"); }
        set { this.FieldPut("AVANOEXP", value); }
    }

    public bool HANDALSVE
    {
        get { return this.FieldGetL("HANDALSVE"); }
        set { this.FieldPut("HANDALSVE", value); }
    }

    /// <summary>
    /// LEVDAG, INKDAG and PRODDAG are three separate short columns. Each accessor touches only its
    /// own literal, so setting one leaves the other two as they were.
    /// </summary>
    public short LEVDAG
    {
        get { return this.FieldGetSI("LEVDAG"); }
        set { this.FieldPut("LEVDAG", value); }
    }

    public short INKDAG
    {
        get { return this.FieldGetSI("INKDAG"); }
        set { this.FieldPut("INKDAG", value); }
    }

    public short PRODDAG
    {
        get { return this.FieldGetSI("PRODDAG"); }
        set { this.FieldPut("PRODDAG", value); }
    }

    public bool DVEINDCHK
    {
        get { return this.FieldGetL("DVEINDCHK"); }
        set { this.FieldPut("DVEINDCHK", value); }
    }

    /// <summary>
    /// DateTime columns read through FieldGetD. Because DateTime is a value type, the getter always
    /// returns some DateTime and never null, so any encoding of an empty date comes from FieldGetD
    /// rather than from this property.
    /// </summary>
    public DateTime TIMERODPRC
    {
        get { return this.FieldGetD("TIMERODPRC"); }
        set { this.FieldPut("TIMERODPRC", value); }
    }

    public bool WSPREBAND
    {
        get { return this.FieldGetL("WSPREBAND"); }
        set { this.FieldPut("WSPREBAND", value); }
    }

    public bool WEBINHBINH
    {
        get { return this.FieldGetL("WEBINHBINH"); }
        set { this.FieldPut("WEBINHBINH", value); }
    }

    /// <summary>
    /// BESTCOLOR and, later, PICKKLEUR are both plain int columns. Any mapping from these integers
    /// to an actual colour is done outside these accessors, which pass the number through
    /// unchanged.
    /// </summary>
    public int BESTCOLOR
    {
        get { return this.FieldGetI("BESTCOLOR"); }
        set { this.FieldPut("BESTCOLOR", value); }
    }

    public string PRICNADIPD
    {
        get { return this.FieldGetC("PRICNADIPD"); }
        set { this.FieldPut("PRICNADIPD", value); }
    }

    public string PRICNADDES
    {
        get { return this.FieldGetC("PRICNADDES"); }
        set { this.FieldPut("PRICNADDES", value); }
    }

    public bool IMDBXY3
    {
        get { return this.FieldGetL("IMDBXY3"); }
        set { this.FieldPut("IMDBXY3", value); }
    }

    /// <summary>
    /// DOOSDATE is a DateTime while DOOSNR below is a short. Even though the names share a prefix,
    /// each one reads and writes through its own typed accessor.
    /// </summary>
    public DateTime DOOSDATE
    {
        get { return this.FieldGetD("DOOSDATE"); }
        set { this.FieldPut("DOOSDATE", value); }
    }

    public short DOOSNR
    {
        get { return this.FieldGetSI("DOOSNR"); }
        set { this.FieldPut("DOOSNR", value); }
    }

    public string PRICATBGM9
    {
        get { return this.FieldGetC("PRICATBGM9"); }
        set { this.FieldPut("PRICATBGM9", value); }
    }

    public bool NODEBINOPM
    {
        get { return this.FieldGetL("NODEBINOPM"); }
        set { this.FieldPut("NODEBINOPM", value); }
    }

    public bool EKTPIASA
    {
        get { return this.FieldGetL("EKTPIASA"); }
        set { this.FieldPut("EKTPIASA", value); }
    }

    public string VERFSTVRD
    {
        get { return this.FieldGetC("VERFSTVRD"); }
        set { this.FieldPut("VERFSTVRD", value); }
    }

    /// <summary>
    /// KARNR (short) and KARDATE (DateTime) follow the same number-plus-date layout as DOOSNR and
    /// DOOSDATE. They are separate columns with separate accessors, and nothing here keeps the two
    /// in step.
    /// </summary>
    public short KARNR
    {
        get { return this.FieldGetSI("KARNR"); }
        set { this.FieldPut("KARNR", value); }
    }

    public DateTime KARDATE
    {
        get { return this.FieldGetD("KARDATE"); }
        set { this.FieldPut("KARDATE", value); }
    }

    public bool FSPARTIJNR
    {
        get { return this.FieldGetL("FSPARTIJNR"); }
        set { this.FieldPut("FSPARTIJNR", value); }
    }

    public bool INVARTBARC
    {
        get { return this.FieldGetL("INVARTBARC"); }
        set { this.FieldPut("INVARTBARC", value); }
    }

    public string PRILANDCOD
    {
        get { return this.FieldGetC("PRILANDCOD"); }
        set { this.FieldPut("PRILANDCOD", value); }
    }

    public string CCBESTSUB
    {
        get { return this.FieldGetC("CCBESTSUB"); }
        set { this.FieldPut("CCBESTSUB", value); }
    }

    public bool ISLIJNDEB
    {
        get { return this.FieldGetL("ISLIJNDEB"); }
        set { this.FieldPut("ISLIJNDEB", value); }
    }

    public bool AUTOKWD
    {
        get { return this.FieldGetL("AUTOKWD"); }
        set { this.FieldPut("AUTOKWD", value); }
    }

    public bool PRICATMOD
    {
        get { return this.FieldGetL("PRICATMOD"); }
        set { this.FieldPut("PRICATMOD", value); }
    }

    /// <summary>
    /// CREDDEB and CREDORD are strings, while CREDMAIL further down is a bool. Matching prefixes do
    /// not imply a shared type, so check each property's reader before using it.
    /// </summary>
    public string CREDDEB
    {
        get { return this.FieldGetC("CREDDEB"); }
        set { this.FieldPut("CREDDEB", value); }
    }

    public string CREDORD
    {
        get { return this.FieldGetC("CREDORD"); }
        set { this.FieldPut("CREDORD", value); }
    }

    public int DESADVGS1
    {
        get { return this.FieldGetI("DESADVGS1"); }
        set { this.FieldPut("DESADVGS1", value); }
    }

    public bool WSSCANCODE
    {
        get { return this.FieldGetL("WSSCANCODE"); }
        set { this.FieldPut("WSSCANCODE", value); }
    }

    public bool ETAANBTN
    {
        get { return this.FieldGetL("ETAANBTN"); }
        set { this.FieldPut("ETAANBTN", value); }
    }

    public string FCTEXPLAY2
    {
        get { return this.FieldGetC("FCTEXPLAY2"); }
        set { this.FieldPut("FCTEXPLAY2", value); }
    }

    public bool WSBESTVIS
    {
        get { return this.FieldGetL("WSBESTVIS"); }
        set { this.FieldPut("WSBESTVIS", value); }
    }

    public string LIJNREPORT
    {
        get { return this.FieldGetC("LIJNREPORT"); }
        set { this.FieldPut("LIJNREPORT", value); }
    }

    public bool AANVKVVPR
    {
        get { return this.FieldGetL("AANVKVVPR"); }
        set { this.FieldPut("AANVKVVPR", value); }
    }

    public bool SPLITS3DBF
    {
        get { return this.FieldGetL("SPLITS3DBF"); }
        set { this.FieldPut("SPLITS3DBF", value); }
    }

    public bool INCASMAIL
    {
        get { return this.FieldGetL("INCASMAIL"); }
        set { this.FieldPut("INCASMAIL", value); }
    }

    public string AVOERVIA
    {
        get { return this.FieldGetC("AVOERVIA"); }
        set { this.FieldPut("AVOERVIA", value); }
    }

    public bool WSORDDAT
    {
        get { return this.FieldGetL("WSORDDAT"); }
        set { this.FieldPut("WSORDDAT", value); }
    }

    public bool ET7LDVERTD
    {
        get { return this.FieldGetL("ET7LDVERTD"); }
        set { this.FieldPut("ET7LDVERTD", value); }
    }

    public bool CREDMAIL
    {
        get { return this.FieldGetL("CREDMAIL"); }
        set { this.FieldPut("CREDMAIL", value); }
    }

    public bool DVOPMRK
    {
        get { return this.FieldGetL("DVOPMRK"); }
        set { this.FieldPut("DVOPMRK", value); }
    }

    public bool HANDVERP
    {
        get { return this.FieldGetL("HANDVERP"); }
        set { this.FieldPut("HANDVERP", value); }
    }

    /// <summary>
    /// INVOICDIR, PRICATDIR and PRICINVDIR read through FieldGetMemo instead of FieldGetC, yet they
    /// write through the same string FieldPut as the FieldGetC properties. Moving a property
    /// between the two readers therefore changes only how it is read.
    /// </summary>
    public string INVOICDIR
    {
        get { return this.FieldGetMemo("INVOICDIR"); }
        set { this.FieldPut("INVOICDIR", value); }
    }

    public string PRICATDIR
    {
        get { return this.FieldGetMemo("PRICATDIR"); }
        set { this.FieldPut("PRICATDIR", value); }
    }

    public string PRICINVDIR
    {
        get { return this.FieldGetMemo("PRICINVDIR"); }
        set { this.FieldPut("PRICINVDIR", value); }
    }

    public string CIFPRSDEB
    {
        get { return this.FieldGetC("CIFPRSDEB"); }
        set { this.FieldPut("CIFPRSDEB", value); }
    }

    public string FOBPRSDEB
    {
        get { return this.FieldGetC("FOBPRSDEB"); }
        set { this.FieldPut("FOBPRSDEB", value); }
    }

    public int VERDSTICNO
    {
        get { return this.FieldGetI("VERDSTICNO"); }
        set { this.FieldPut("VERDSTICNO", value); }
    }

    public bool NOFUSTCRED
    {
        get { return this.FieldGetL("NOFUSTCRED"); }
        set { this.FieldPut("NOFUSTCRED", value); }
    }

    /// <summary>
    /// LANDCODE2 and PRILANDCOD are distinct string columns with their own literals. Writing one
    /// has no effect on the other.
    /// </summary>
    public string LANDCODE2
    {
        get { return this.FieldGetC("LANDCODE2"); }
        set { this.FieldPut("LANDCODE2", value); }
    }

    public bool BTWTWEE
    {
        get { return this.FieldGetL("BTWTWEE"); }
        set { this.FieldPut("BTWTWEE", value); }
    }

    public bool NOHERVVOOR
    {
        get { return this.FieldGetL("NOHERVVOOR"); }
        set { this.FieldPut("NOHERVVOOR", value); }
    }

    public int DEFPRIOID
    {
        get { return this.FieldGetI("DEFPRIOID"); }
        set { this.FieldPut("DEFPRIOID", value); }
    }

    public bool EXREALPTYD
    {
        get { return this.FieldGetL("EXREALPTYD"); }
        set { this.FieldPut("EXREALPTYD", value); }
    }

    public bool NOFUSTMOD
    {
        get { return this.FieldGetL("NOFUSTMOD"); }
        set { this.FieldPut("NOFUSTMOD", value); }
    }

    public bool NOBOEKPLAN
    {
        get { return this.FieldGetL("NOBOEKPLAN"); }
        set { this.FieldPut("NOBOEKPLAN", value); }
    }

    public int PICKKLEUR
    {
        get { return this.FieldGetI("PICKKLEUR"); }
        set { this.FieldPut("PICKKLEUR", value); }
    }

    public bool WSVEILFUST
    {
        get { return this.FieldGetL("WSVEILFUST"); }
        set { this.FieldPut("WSVEILFUST", value); }
    }

    public string FUSTVALKRS
    {
        get { return this.FieldGetC("FUSTVALKRS"); }
        set { this.FieldPut("FUSTVALKRS", value); }
    }

    public bool FCTSCBOX
    {
        get { return this.FieldGetL("FCTSCBOX"); }
        set { this.FieldPut("FCTSCBOX", value); }
    }

    public bool SUBEXTIDEN
    {
        get { return this.FieldGetL("SUBEXTIDEN"); }
        set { this.FieldPut("SUBEXTIDEN", value); }
    }

    public bool PICKORDNR
    {
        get { return this.FieldGetL("PICKORDNR"); }
        set { this.FieldPut("PICKORDNR", value); }
    }

    public bool PRICATFACT
    {
        get { return this.FieldGetL("PRICATFACT"); }
        set { this.FieldPut("PRICATFACT", value); }
    }

    public bool INVOICFACT
    {
        get { return this.FieldGetL("INVOICFACT"); }
        set { this.FieldPut("INVOICFACT", value); }
    }

    public bool WEBNOAANT
    {
        get { return this.FieldGetL("WEBNOAANT"); }
        set { this.FieldPut("WEBNOAANT", value); }
    }

    public bool WELPICKHK
    {
        get { return this.FieldGetL("WELPICKHK"); }
        set { this.FieldPut("WELPICKHK", value); }
    }

    public int ARTBARTYPE
    {
        get { return this.FieldGetI("ARTBARTYPE"); }
        set { this.FieldPut("ARTBARTYPE", value); }
    }

    public bool CTRLBOPM
    {
        get { return this.FieldGetL("CTRLBOPM"); }
        set { this.FieldPut("CTRLBOPM", value); }
    }

    public bool DEBWS
    {
        get { return this.FieldGetL("DEBWS"); }
        set { this.FieldPut("DEBWS", value); }
    }

    /// <summary>
    /// WEBBETID is declared short, so it accepts only -32768 to 32767 without a cast. Neighbouring
    /// ID-like columns such as DEFPRIOID and KORTTRAJID are int, so their ranges differ.
    /// </summary>
    public short WEBBETID
    {
        get { return this.FieldGetSI("WEBBETID"); }
        set { this.FieldPut("WEBBETID", value); }
    }

    /// <summary>
    /// LOCTYPE and LOCVOLGNR are two int columns, each read and written on its own. These accessors
    /// enforce no ordering or range between them.
    /// </summary>
    public int LOCTYPE
    {
        get { return this.FieldGetI("LOCTYPE"); }
        set { this.FieldPut("LOCTYPE", value); }
    }

    public int LOCVOLGNR
    {
        get { return this.FieldGetI("LOCVOLGNR"); }
        set { this.FieldPut("LOCVOLGNR", value); }
    }

    public bool LEVBESTMOD
    {
        get { return this.FieldGetL("LEVBESTMOD"); }
        set { this.FieldPut("LEVBESTMOD", value); }
    }

    public bool MINPRS2LCK
    {
        get { return this.FieldGetL("MINPRS2LCK"); }
        set { this.FieldPut("MINPRS2LCK", value); }
    }

    public short VRDPRTNR
    {
        get { return this.FieldGetSI("VRDPRTNR"); }
        set { this.FieldPut("VRDPRTNR", value); }
    }

    public int PICKPRIO
    {
        get { return this.FieldGetI("PICKPRIO"); }
        set { this.FieldPut("PICKPRIO", value); }
    }

    public bool ETFHEANCP
    {
        get { return this.FieldGetL("ETFHEANCP"); }
        set { this.FieldPut("ETFHEANCP", value); }
    }

    public bool ETFHORDNR
    {
        get { return this.FieldGetL("ETFHORDNR"); }
        set { this.FieldPut("ETFHORDNR", value); }
    }

    public bool BESTPREFIX
    {
        get { return this.FieldGetL("BESTPREFIX"); }
        set { this.FieldPut("BESTPREFIX", value); }
    }

    public bool WEBSHOP3
    {
        get { return this.FieldGetL("WEBSHOP3"); }
        set { this.FieldPut("WEBSHOP3", value); }
    }

    public bool FACTACC
    {
        get { return this.FieldGetL("FACTACC"); }
        set { this.FieldPut("FACTACC", value); }
    }

    /// <summary>
    /// DESADVRFVN is memo-read like WS2MELDING, PRBESTTYPE and PRVERDTYPE. Counting INVOICDIR,
    /// PRICATDIR and PRICINVDIR, seven properties in this class use FieldGetMemo, and all other
    /// strings use FieldGetC.
    /// </summary>
    public string DESADVRFVN
    {
        get { return this.FieldGetMemo("DESADVRFVN"); }
        set { this.FieldPut("DESADVRFVN", value); }
    }

    public bool WSBESTPRS
    {
        get { return this.FieldGetL("WSBESTPRS"); }
        set { this.FieldPut("WSBESTPRS", value); }
    }

    public bool FUSTFACTNP
    {
        get { return this.FieldGetL("FUSTFACTNP"); }
        set { this.FieldPut("FUSTFACTNP", value); }
    }

    public int KORTTRAJID
    {
        get { return this.FieldGetI("KORTTRAJID"); }
        set { this.FieldPut("KORTTRAJID", value); }
    }

    /// <summary>
    /// KORTTRAJID (double T) and KORTRAJDAT (single T) are spelled as they stand, and each property
    /// uses its exact literal. Aligning the spellings would change which column one of them
    /// addresses.
    /// </summary>
    public DateTime KORTRAJDAT
    {
        get { return this.FieldGetD("KORTRAJDAT"); }
        set { this.FieldPut("KORTRAJDAT", value); }
    }

    public bool FLNETKWEK
    {
        get { return this.FieldGetL("FLNETKWEK"); }
        set { this.FieldPut("FLNETKWEK", value); }
    }

    public bool PICKHANDL
    {
        get { return this.FieldGetL("PICKHANDL"); }
        set { this.FieldPut("PICKHANDL", value); }
    }

    public bool ETGEBRKOL
    {
        get { return this.FieldGetL("ETGEBRKOL"); }
        set { this.FieldPut("ETGEBRKOL", value); }
    }

    public bool VEILFUSTAW
    {
        get { return this.FieldGetL("VEILFUSTAW"); }
        set { this.FieldPut("VEILFUSTAW", value); }
    }

    public string ACCFCTDEB
    {
        get { return this.FieldGetC("ACCFCTDEB"); }
        set { this.FieldPut("ACCFCTDEB", value); }
    }

    public string ACCFCTORD
    {
        get { return this.FieldGetC("ACCFCTORD"); }
        set { this.FieldPut("ACCFCTORD", value); }
    }

    public string CMRREPORT
    {
        get { return this.FieldGetC("CMRREPORT"); }
        set { this.FieldPut("CMRREPORT", value); }
    }

    /// <summary>
    /// CMRPRINTER, FACTPRTR and VRDPRTNR are all short columns. Each is read through FieldGetSI and
    /// written with a short, so an int source needs a cast, and that cast wraps outside the short
    /// range.
    /// </summary>
    public short CMRPRINTER
    {
        get { return this.FieldGetSI("CMRPRINTER"); }
        set { this.FieldPut("CMRPRINTER", value); }
    }

    /// <summary>
    /// Floating columns read through FieldGetF as double. Many decimals such as 0.1 are not exact
    /// in binary, so an exact == test against a literal can fail once the value has gone through
    /// arithmetic.
    /// </summary>
    public double LIJNTPKMAX
    {
        get { return this.FieldGetF("LIJNTPKMAX"); }
        set { this.FieldPut("LIJNTPKMAX", value); }
    }

    /// <summary>
    /// These accessors enforce no relation between LIJNTPKPER and LIJNTPKMAX. The setter passes any
    /// double it receives to FieldPut, including negative values, NaN or infinity.
    /// </summary>
    public double LIJNTPKPER
    {
        get { return this.FieldGetF("LIJNTPKPER"); }
        set { this.FieldPut("LIJNTPKPER", value); }
    }

    public bool HERPORGPRT
    {
        get { return this.FieldGetL("HERPORGPRT"); }
        set { this.FieldPut("HERPORGPRT", value); }
    }

    public bool OGEXCSUB
    {
        get { return this.FieldGetL("OGEXCSUB"); }
        set { this.FieldPut("OGEXCSUB", value); }
    }

    /// <summary>
    /// TRANSVAST1 and TRANSVAST2 are separate short columns, interleaved with unrelated properties
    /// in this list. Their order here has no effect on storage, because each one is reached only
    /// through its literal.
    /// </summary>
    public short TRANSVAST1
    {
        get { return this.FieldGetSI("TRANSVAST1"); }
        set { this.FieldPut("TRANSVAST1", value); }
    }

    public bool WSVERDHAND
    {
        get { return this.FieldGetL("WSVERDHAND"); }
        set { this.FieldPut("WSVERDHAND", value); }
    }

    public bool LOSFUST
    {
        get { return this.FieldGetL("LOSFUST"); }
        set { this.FieldPut("LOSFUST", value); }
    }

    public string FACTOND
    {
        get { return this.FieldGetC("FACTOND"); }
        set { this.FieldPut("FACTOND", value); }
    }

    public short TRANSVAST2
    {
        get { return this.FieldGetSI("TRANSVAST2"); }
        set { this.FieldPut("TRANSVAST2", value); }
    }

    public bool NOTRSPLAN
    {
        get { return this.FieldGetL("NOTRSPLAN"); }
        set { this.FieldPut("NOTRSPLAN", value); }
    }

    public short FACTPRTR
    {
        get { return this.FieldGetSI("FACTPRTR"); }
        set { this.FieldPut("FACTPRTR", value); }
    }

    public string ACCFSTDEB
    {
        get { return this.FieldGetC("ACCFSTDEB"); }
        set { this.FieldPut("ACCFSTDEB", value); }
    }

    public string ACCFSTORD
    {
        get { return this.FieldGetC("ACCFSTORD"); }
        set { this.FieldPut("ACCFSTORD", value); }
    }

    public bool NOMINAFN
    {
        get { return this.FieldGetL("NOMINAFN"); }
        set { this.FieldPut("NOMINAFN", value); }
    }

    public bool PAKAUTOPO
    {
        get { return this.FieldGetL("PAKAUTOPO"); }
        set { this.FieldPut("PAKAUTOPO", value); }
    }

    public bool FUSTHRVPL
    {
        get { return this.FieldGetL("FUSTHRVPL"); }
        set { this.FieldPut("FUSTHRVPL", value); }
    }

    public int ETEINDTYPE
    {
        get { return this.FieldGetI("ETEINDTYPE"); }
        set { this.FieldPut("ETEINDTYPE", value); }
    }

    /// <summary>
    /// EKTKLOPPER and EKTKLOPBED are both doubles read through FieldGetF. Like the other floating
    /// columns, their precision is that of a double (about 15 to 17 significant digits).
    /// </summary>
    public double EKTKLOPPER
    {
        get { return this.FieldGetF("EKTKLOPPER"); }
        set { this.FieldPut("EKTKLOPPER", value); }
    }

    public double EKTKLOPBED
    {
        get { return this.FieldGetF("EKTKLOPBED"); }
        set { this.FieldPut("EKTKLOPBED", value); }
    }

    public bool ALLEVPICK
    {
        get { return this.FieldGetL("ALLEVPICK"); }
        set { this.FieldPut("ALLEVPICK", value); }
    }

    public string CCPRSCFG
    {
        get { return this.FieldGetC("CCPRSCFG"); }
        set { this.FieldPut("CCPRSCFG", value); }
    }

    public bool NOAUTDOORB
    {
        get { return this.FieldGetL("NOAUTDOORB"); }
        set { this.FieldPut("NOAUTDOORB", value); }
    }

    public bool ETEINDKLTN
    {
        get { return this.FieldGetL("ETEINDKLTN"); }
        set { this.FieldPut("ETEINDKLTN", value); }
    }

    /// <summary>
    /// MAXCONTANT is a double with no range enforced in its accessors, so the stored limit is
    /// whatever value was last passed to the setter.
    /// </summary>
    public double MAXCONTANT
    {
        get { return this.FieldGetF("MAXCONTANT"); }
        set { this.FieldPut("MAXCONTANT", value); }
    }

    /// <summary>
    /// NOLEVSTPDT is a DateTime read through FieldGetD. Assigning default(DateTime), which is
    /// 0001-01-01 00:00, hands that value to FieldPut like any other date.
    /// </summary>
    public DateTime NOLEVSTPDT
    {
        get { return this.FieldGetD("NOLEVSTPDT"); }
        set { this.FieldPut("NOLEVSTPDT", value); }
    }

    public bool WSNOFUST
    {
        get { return this.FieldGetL("WSNOFUST"); }
        set { this.FieldPut("WSNOFUST", value); }
    }

    public bool ISINSTDEB
    {
        get { return this.FieldGetL("ISINSTDEB"); }
        set { this.FieldPut("ISINSTDEB", value); }
    }

    public bool CALCTOTTAR
    {
        get { return this.FieldGetL("CALCTOTTAR"); }
        set { this.FieldPut("CALCTOTTAR", value); }
    }

    public string WS2MELDING
    {
        get { return this.FieldGetMemo("WS2MELDING"); }
        set { this.FieldPut("WS2MELDING", value); }
    }

    public short EKTAANT
    {
        get { return this.FieldGetSI("EKTAANT"); }
        set { this.FieldPut("EKTAANT", value); }
    }

    public bool WSEMOVAOPM
    {
        get { return this.FieldGetL("WSEMOVAOPM"); }
        set { this.FieldPut("WSEMOVAOPM", value); }
    }

    public bool WSEMOVAORD
    {
        get { return this.FieldGetL("WSEMOVAORD"); }
        set { this.FieldPut("WSEMOVAORD", value); }
    }

    public int FLNETINKTP
    {
        get { return this.FieldGetI("FLNETINKTP"); }
        set { this.FieldPut("FLNETINKTP", value); }
    }

    public bool VNDPRODG
    {
        get { return this.FieldGetL("VNDPRODG"); }
        set { this.FieldPut("VNDPRODG", value); }
    }

    public bool PICKNOOPN
    {
        get { return this.FieldGetL("PICKNOOPN"); }
        set { this.FieldPut("PICKNOOPN", value); }
    }

    public bool ETSENDMARK
    {
        get { return this.FieldGetL("ETSENDMARK"); }
        set { this.FieldPut("ETSENDMARK", value); }
    }

    public short FCTPRTDGTP
    {
        get { return this.FieldGetSI("FCTPRTDGTP"); }
        set { this.FieldPut("FCTPRTDGTP", value); }
    }

    public bool TRANSPACC
    {
        get { return this.FieldGetL("TRANSPACC"); }
        set { this.FieldPut("TRANSPACC", value); }
    }

    public bool OMBOSHAND
    {
        get { return this.FieldGetL("OMBOSHAND"); }
        set { this.FieldPut("OMBOSHAND", value); }
    }

    public bool ALLEENONDW
    {
        get { return this.FieldGetL("ALLEENONDW"); }
        set { this.FieldPut("ALLEENONDW", value); }
    }

    public string PRBESTTYPE
    {
        get { return this.FieldGetMemo("PRBESTTYPE"); }
        set { this.FieldPut("PRBESTTYPE", value); }
    }

    public string PRVERDTYPE
    {
        get { return this.FieldGetMemo("PRVERDTYPE"); }
        set { this.FieldPut("PRVERDTYPE", value); }
    }

    public bool HIDEAANBV
    {
        get { return this.FieldGetL("HIDEAANBV"); }
        set { this.FieldPut("HIDEAANBV", value); }
    }

    public bool EKTSHIPUNZ
    {
        get { return this.FieldGetL("EKTSHIPUNZ"); }
        set { this.FieldPut("EKTSHIPUNZ", value); }
    }

    /// <summary>
    /// BINDAGKORT is a short but BINPERKORT below is a double. The two share a name stem yet use
    /// different readers (FieldGetSI and FieldGetF) and different FieldPut argument types.
    /// </summary>
    public short BINDAGKORT
    {
        get { return this.FieldGetSI("BINDAGKORT"); }
        set { this.FieldPut("BINDAGKORT", value); }
    }

    public double BINPERKORT
    {
        get { return this.FieldGetF("BINPERKORT"); }
        set { this.FieldPut("BINPERKORT", value); }
    }

    public bool WEBLEVTIJD
    {
        get { return this.FieldGetL("WEBLEVTIJD"); }
        set { this.FieldPut("WEBLEVTIJD", value); }
    }

    public bool WSKOLCONV
    {
        get { return this.FieldGetL("WSKOLCONV"); }
        set { this.FieldPut("WSKOLCONV", value); }
    }

    public bool BESTBASIS
    {
        get { return this.FieldGetL("BESTBASIS"); }
        set { this.FieldPut("BESTBASIS", value); }
    }

    public int FOTOEKTTYP
    {
        get { return this.FieldGetI("FOTOEKTTYP"); }
        set { this.FieldPut("FOTOEKTTYP", value); }
    }

    public bool CCEXFUST
    {
        get { return this.FieldGetL("CCEXFUST"); }
        set { this.FieldPut("CCEXFUST", value); }
    }

    public string PCOPSLDEB
    {
        get { return this.FieldGetC("PCOPSLDEB"); }
        set { this.FieldPut("PCOPSLDEB", value); }
    }

    /// <summary>
    /// ORDREGNR is the only long property here. It reads through FieldGetLI and passes a long to
    /// FieldPut, so a value above int.MaxValue (2147483647) is not narrowed within these accessors.
    /// </summary>
    public long ORDREGNR
    {
        get { return this.FieldGetLI("ORDREGNR"); }
        set { this.FieldPut("ORDREGNR", value); }
    }

    /// <summary>
    /// Although it is named like ORDREGNR, this column is a short, so its range is -32768 to 32767,
    /// far narrower than the long ORDREGNR. Copying between the two needs an explicit cast, and
    /// that cast wraps in an unchecked context.
    /// </summary>
    public short ORDREGNRMX
    {
        get { return this.FieldGetSI("ORDREGNRMX"); }
        set { this.FieldPut("ORDREGNRMX", value); }
    }

    public string VERKAGENT
    {
        get { return this.FieldGetC("VERKAGENT"); }
        set { this.FieldPut("VERKAGENT", value); }
    }

    /// <summary>
    /// NOPICKTIJD is an int column, not a bool, even though several other NO-prefixed properties
    /// such as NOPCKTIMER and NOFUSTCRED are bools read through FieldGetL.
    /// </summary>
    public int NOPICKTIJD
    {
        get { return this.FieldGetI("NOPICKTIJD"); }
        set { this.FieldPut("NOPICKTIJD", value); }
    }

    public bool HKMAILVERK
    {
        get { return this.FieldGetL("HKMAILVERK"); }
        set { this.FieldPut("HKMAILVERK", value); }
    }

    public string ETNOTPARTY
    {
        get { return this.FieldGetC("ETNOTPARTY"); }
        set { this.FieldPut("ETNOTPARTY", value); }
    }

    public bool EKTINHBOS
    {
        get { return this.FieldGetL("EKTINHBOS"); }
        set { this.FieldPut("EKTINHBOS", value); }
    }

    public bool BDEBARTGRP
    {
        get { return this.FieldGetL("BDEBARTGRP"); }
        set { this.FieldPut("BDEBARTGRP", value); }
    }

    public bool ARTBNWNOID
    {
        get { return this.FieldGetL("ARTBNWNOID"); }
        set { this.FieldPut("ARTBNWNOID", value); }
    }

    public bool WW24UUR
    {
        get { return this.FieldGetL("WW24UUR"); }
        set { this.FieldPut("WW24UUR", value); }
    }

    public bool KALEBOEKEN
    {
        get { return this.FieldGetL("KALEBOEKEN"); }
        set { this.FieldPut("KALEBOEKEN", value); }
    }

    /// <summary>
    /// SOFTWARE is a plain character column read with FieldGetC and written with the string
    /// FieldPut, the same path as ORDBBEXLAY at the top of the class.
    /// </summary>
    public string SOFTWARE
    {
        get { return this.FieldGetC("SOFTWARE"); }
        set { this.FieldPut("SOFTWARE", value); }
    }
    
}
