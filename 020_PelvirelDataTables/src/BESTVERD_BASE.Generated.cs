/*
 * Exposes one record's fields as typed C# properties over a table object supplied as the decorated
 * DbTable. No property stores a value of its own: each getter passes the field name to a typed
 * read method on DecoratedDbTable, picked to match the property's C# type, and each setter passes
 * the name and value to a FieldPut overload. The table is given either at construction or later
 * through SetDecorated, and every property then reads and writes through whichever table was set
 * last. The class is abstract, so an instance exists only through a derived class, which inherits
 * the whole property set.
 */
namespace Pelvirel.Data.Tables;

/// <summary>
/// All field access comes from DecoratedDbTable; this class adds only the constructors,
/// SetDecorated and the per-field properties, and it declares no fields of its own, so an
/// instance's data lives entirely in the wrapped table.
/// </summary>
public abstract class BESTVERD_BASE : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
    /// <summary>
    /// The null is cast to DbTable so that the base constructor overload taking a DbTable is the
    /// one selected; the instance starts out wrapping no table, and SetDecorated is the way to
    /// supply one afterwards.
    /// </summary>
    public BESTVERD_BASE() : base((Pelvirel.DbTable)null) { }
    /// <summary>
    /// Hands the given table straight to the base; a later SetDecorated call replaces it for every
    /// property, because none of them copied anything at construction.
    /// </summary>
    public BESTVERD_BASE(Pelvirel.DbTable decorated) : base(decorated) { }

    /// <summary>
    /// Goes through base.Set rather than a constructor, so one wrapper can be pointed at a
    /// different table at any time; after the call, a read such as PARTIJNR goes to the new table,
    /// since the property keeps no earlier value.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated) { base.Set(decorated); }

    /// <summary>
    /// Every property has this shape: the string literal is the field name handed to base, so
    /// renaming the property leaves the field it touches unchanged, while editing the literal
    /// changes which field is read and written; long properties such as this one read through
    /// FieldGetLI.
    /// </summary>
    public long PARTIJNR { get => base.FieldGetLI("PARTIJNR"); set => base.FieldPut("PARTIJNR", value); }
    /// <summary>
    /// Most string properties read through FieldGetC, and a few, such as OPMERKING, use
    /// FieldGetMemo; both kinds write through the same FieldPut call with a string, so the
    /// difference exists only on the read side.
    /// </summary>
    public string BESTCOD { get => base.FieldGetC("BESTCOD"); set => base.FieldPut("BESTCOD", value); }
    public string BESTSUB { get => base.FieldGetC("BESTSUB"); set => base.FieldPut("BESTSUB", value); }
    public string DEBNR { get => base.FieldGetC("DEBNR"); set => base.FieldPut("DEBNR", value); }
    public string BESTORDNR { get => base.FieldGetC("BESTORDNR"); set => base.FieldPut("BESTORDNR", value); }
    public string ORDNR { get => base.FieldGetC("ORDNR"); set => base.FieldPut("ORDNR", value); }
    public string ARTTXT { get => base.FieldGetC("ARTTXT"); set => base.FieldPut("ARTTXT", value); }
    public int BOSAANTAL { get => base.FieldGetI("BOSAANTAL"); set => base.FieldPut("BOSAANTAL", value); }
    /// <summary>
    /// Which FieldPut overload runs is fixed at compile time by the property's type; for example,
    /// setting AANTAL = 12 calls FieldPut("AANTAL", 12) with an int argument, and the next read
    /// calls FieldGetI("AANTAL").
    /// </summary>
    public int AANTAL { get => base.FieldGetI("AANTAL"); set => base.FieldPut("AANTAL", value); }
    public int CANCKOLLI { get => base.FieldGetI("CANCKOLLI"); set => base.FieldPut("CANCKOLLI", value); }
    /// <summary>
    /// The count fields in this group are independent: setting KOLLI writes only KOLLI, and AANTAL,
    /// CANCKOLLI and the rest keep whatever value they already had.
    /// </summary>
    public int KOLLI { get => base.FieldGetI("KOLLI"); set => base.FieldPut("KOLLI", value); }
    public int ORIGINAL { get => base.FieldGetI("ORIGINAL"); set => base.FieldPut("ORIGINAL", value); }
    public int ORIGIKOL { get => base.FieldGetI("ORIGIKOL"); set => base.FieldPut("ORIGIKOL", value); }
    public int INHKOLLI { get => base.FieldGetI("INHKOLLI"); set => base.FieldPut("INHKOLLI", value); }
    public int FUSTAANTAL { get => base.FieldGetI("FUSTAANTAL"); set => base.FieldPut("FUSTAANTAL", value); }
    public string FUSTCOD { get => base.FieldGetC("FUSTCOD"); set => base.FieldPut("FUSTCOD", value); }
    /// <summary>
    /// Price-named properties are double and read through FieldGetF; as binary floating point, a
    /// value like 0.1 is held only approximately, so an exact equality test between two prices can
    /// come out false.
    /// </summary>
    public double INKPRIJS { get => base.FieldGetF("INKPRIJS"); set => base.FieldPut("INKPRIJS", value); }
    public double EINDPRIJS { get => base.FieldGetF("EINDPRIJS"); set => base.FieldPut("EINDPRIJS", value); }
    public double EXPRIJS { get => base.FieldGetF("EXPRIJS"); set => base.FieldPut("EXPRIJS", value); }
    public double MARKTPRIJS { get => base.FieldGetF("MARKTPRIJS"); set => base.FieldPut("MARKTPRIJS", value); }
    public double TRANSPRIJS { get => base.FieldGetF("TRANSPRIJS"); set => base.FieldPut("TRANSPRIJS", value); }
    public double PRIJS { get => base.FieldGetF("PRIJS"); set => base.FieldPut("PRIJS", value); }
    public double MAXBTO { get => base.FieldGetF("MAXBTO"); set => base.FieldPut("MAXBTO", value); }
    /// <summary>
    /// short properties read through FieldGetSI and pass a short to FieldPut; an int needs an
    /// explicit cast to be assigned, and in an unchecked context a cast of 40000 wraps to -25536.
    /// </summary>
    public short ARTLEN { get => base.FieldGetSI("ARTLEN"); set => base.FieldPut("ARTLEN", value); }
    public short GEWICHT { get => base.FieldGetSI("GEWICHT"); set => base.FieldPut("GEWICHT", value); }
    public short POTMAAT { get => base.FieldGetSI("POTMAAT"); set => base.FieldPut("POTMAAT", value); }
    public string KWALCOD { get => base.FieldGetC("KWALCOD"); set => base.FieldPut("KWALCOD", value); }
    /// <summary>
    /// bool properties read through FieldGetL and write a bool through FieldPut.
    /// </summary>
    public bool LEVEREN { get => base.FieldGetL("LEVEREN"); set => base.FieldPut("LEVEREN", value); }
    /// <summary>
    /// BARCODE and CCBarcode are long, while EXBARCODE, AFBARCODE and SCANCODE are strings, so
    /// moving a value between these barcode-named fields needs an explicit conversion.
    /// </summary>
    public long BARCODE { get => base.FieldGetLI("BARCODE"); set => base.FieldPut("BARCODE", value); }
    public string VALUTA { get => base.FieldGetC("VALUTA"); set => base.FieldPut("VALUTA", value); }
    /// <summary>
    /// The registration moment is split over two fields: REGDAT is a DateTime read via FieldGetD
    /// and REGTIME is a string, and nothing in this class combines them into one value.
    /// </summary>
    public System.DateTime REGDAT { get => base.FieldGetD("REGDAT"); set => base.FieldPut("REGDAT", value); }
    public string REGTIME { get => base.FieldGetC("REGTIME"); set => base.FieldPut("REGTIME", value); }
    /// <summary>
    /// VERZDAT and VERZTIME follow the same split as REGDAT and REGTIME: a DateTime field and a
    /// separate string field that are set independently.
    /// </summary>
    public System.DateTime VERZDAT { get => base.FieldGetD("VERZDAT"); set => base.FieldPut("VERZDAT", value); }
    public string VERZTIME { get => base.FieldGetC("VERZTIME"); set => base.FieldPut("VERZTIME", value); }
    public string KOLLITXT { get => base.FieldGetC("KOLLITXT"); set => base.FieldPut("KOLLITXT", value); }
    /// <summary>
    /// Read through FieldGetMemo rather than FieldGetC; the setter is the same string FieldPut used
    /// by every other string property.
    /// </summary>
    public string OPMERKING { get => base.FieldGetMemo("OPMERKING"); set => base.FieldPut("OPMERKING", value); }
    public string HANDLING { get => base.FieldGetC("HANDLING"); set => base.FieldPut("HANDLING", value); }
    public string USERID { get => base.FieldGetC("USERID"); set => base.FieldPut("USERID", value); }
    public string KLNTBESTID { get => base.FieldGetC("KLNTBESTID"); set => base.FieldPut("KLNTBESTID", value); }
    public bool INETVERD { get => base.FieldGetL("INETVERD"); set => base.FieldPut("INETVERD", value); }
    public string CODE { get => base.FieldGetC("CODE"); set => base.FieldPut("CODE", value); }
    public int MOETAANTAL { get => base.FieldGetI("MOETAANTAL"); set => base.FieldPut("MOETAANTAL", value); }
    public int MOETKOLLI { get => base.FieldGetI("MOETKOLLI"); set => base.FieldPut("MOETKOLLI", value); }
    public System.DateTime ORDDAT { get => base.FieldGetD("ORDDAT"); set => base.FieldPut("ORDDAT", value); }
    /// <summary>
    /// STATUS accepts any int on assignment, and the value goes to FieldPut unchanged because there
    /// is no range check.
    /// </summary>
    public int STATUS { get => base.FieldGetI("STATUS"); set => base.FieldPut("STATUS", value); }
    public string LOCATIE { get => base.FieldGetC("LOCATIE"); set => base.FieldPut("LOCATIE", value); }
    public bool VERSTUURD { get => base.FieldGetL("VERSTUURD"); set => base.FieldPut("VERSTUURD", value); }
    public bool SENDOK { get => base.FieldGetL("SENDOK"); set => base.FieldPut("SENDOK", value); }
    public int LEVERTIJD { get => base.FieldGetI("LEVERTIJD"); set => base.FieldPut("LEVERTIJD", value); }
    public int INHPLAAT { get => base.FieldGetI("INHPLAAT"); set => base.FieldPut("INHPLAAT", value); }
    public int INHKAR { get => base.FieldGetI("INHKAR"); set => base.FieldPut("INHKAR", value); }
    public int INHFUST { get => base.FieldGetI("INHFUST"); set => base.FieldPut("INHFUST", value); }
    public string VERKCOD { get => base.FieldGetC("VERKCOD"); set => base.FieldPut("VERKCOD", value); }
    public long EXTBESTID { get => base.FieldGetLI("EXTBESTID"); set => base.FieldPut("EXTBESTID", value); }
    public long COMPBESTID { get => base.FieldGetLI("COMPBESTID"); set => base.FieldPut("COMPBESTID", value); }
    /// <summary>
    /// Most id-named fields here are long, but WEBSHOPID and HerhaalId are int; copying a long id
    /// into one of them needs an explicit cast, and values above 2,147,483,647 do not fit.
    /// </summary>
    public long BESTID { get => base.FieldGetLI("BESTID"); set => base.FieldPut("BESTID", value); }
    /// <summary>
    /// OPMERK2 is a second memo field read through FieldGetMemo, separate from OPMERKING and
    /// OPMERKING3.
    /// </summary>
    public string OPMERK2 { get => base.FieldGetMemo("OPMERK2"); set => base.FieldPut("OPMERK2", value); }
    public string FUSTDRAGER { get => base.FieldGetC("FUSTDRAGER"); set => base.FieldPut("FUSTDRAGER", value); }
    public string EXLEVCOD { get => base.FieldGetC("EXLEVCOD"); set => base.FieldPut("EXLEVCOD", value); }
    public string VEILGRP { get => base.FieldGetC("VEILGRP"); set => base.FieldPut("VEILGRP", value); }
    /// <summary>
    /// CREATIE reads through FieldGetTS while REGDAT uses FieldGetD; both return DateTime and both
    /// write through the same FieldPut overload, so only the read path differs between them.
    /// </summary>
    public System.DateTime CREATIE { get => base.FieldGetTS("CREATIE"); set => base.FieldPut("CREATIE", value); }
    public bool SENDNOW { get => base.FieldGetL("SENDNOW"); set => base.FieldPut("SENDNOW", value); }
    public int CANCAANT { get => base.FieldGetI("CANCAANT"); set => base.FieldPut("CANCAANT", value); }
    public bool CALCEMFUST { get => base.FieldGetL("CALCEMFUST"); set => base.FieldPut("CALCEMFUST", value); }
    public bool WEBVERSTRD { get => base.FieldGetL("WEBVERSTRD"); set => base.FieldPut("WEBVERSTRD", value); }
    public System.DateTime EDILEVDAT { get => base.FieldGetTS("EDILEVDAT"); set => base.FieldPut("EDILEVDAT", value); }
    public bool BOEKET { get => base.FieldGetL("BOEKET"); set => base.FieldPut("BOEKET", value); }
    public bool VROEGBEST { get => base.FieldGetL("VROEGBEST"); set => base.FieldPut("VROEGBEST", value); }
    public long BOEKPARTNR { get => base.FieldGetLI("BOEKPARTNR"); set => base.FieldPut("BOEKPARTNR", value); }
    public int ARTBARKEY { get => base.FieldGetI("ARTBARKEY"); set => base.FieldPut("ARTBARKEY", value); }
    public System.DateTime LEVERDAT { get => base.FieldGetD("LEVERDAT"); set => base.FieldPut("LEVERDAT", value); }
    public string CLAIMUSRID { get => base.FieldGetC("CLAIMUSRID"); set => base.FieldPut("CLAIMUSRID", value); }
    public bool BVLEVPRNT { get => base.FieldGetL("BVLEVPRNT"); set => base.FieldPut("BVLEVPRNT", value); }
    public bool OPKPAKPRNT { get => base.FieldGetL("OPKPAKPRNT"); set => base.FieldPut("OPKPAKPRNT", value); }
    /// <summary>
    /// WSBESTLOCK is a DateTime and WSLOCKED further down is a bool; they are separate fields, and
    /// setting one leaves the other as it was.
    /// </summary>
    public System.DateTime WSBESTLOCK { get => base.FieldGetTS("WSBESTLOCK"); set => base.FieldPut("WSBESTLOCK", value); }
    public bool ISLEVBEST { get => base.FieldGetL("ISLEVBEST"); set => base.FieldPut("ISLEVBEST", value); }
    public bool FIXEDPRICE { get => base.FieldGetL("FIXEDPRICE"); set => base.FieldPut("FIXEDPRICE", value); }
    public string EDIWINKORD { get => base.FieldGetC("EDIWINKORD"); set => base.FieldPut("EDIWINKORD", value); }
    public string EXOMSCHR { get => base.FieldGetC("EXOMSCHR"); set => base.FieldPut("EXOMSCHR", value); }
    public long EXBKPARTNR { get => base.FieldGetLI("EXBKPARTNR"); set => base.FieldPut("EXBKPARTNR", value); }
    public int COMPKOPIE { get => base.FieldGetI("COMPKOPIE"); set => base.FieldPut("COMPKOPIE", value); }
    /// <summary>
    /// AANTMOD is its own DateTime field: setting AANTAL or any other count does not touch it, so a
    /// caller that wants it current has to assign it explicitly.
    /// </summary>
    public System.DateTime AANTMOD { get => base.FieldGetTS("AANTMOD"); set => base.FieldPut("AANTMOD", value); }
    public bool NOWSAANTST { get => base.FieldGetL("NOWSAANTST"); set => base.FieldPut("NOWSAANTST", value); }
    public string SHIPMNTNO { get => base.FieldGetC("SHIPMNTNO"); set => base.FieldPut("SHIPMNTNO", value); }
    public double MAXINK { get => base.FieldGetF("MAXINK"); set => base.FieldPut("MAXINK", value); }
    public System.DateTime INKOOPDAT { get => base.FieldGetD("INKOOPDAT"); set => base.FieldPut("INKOOPDAT", value); }
    public System.DateTime PRODDAT { get => base.FieldGetD("PRODDAT"); set => base.FieldPut("PRODDAT", value); }
    /// <summary>
    /// INHBOS is short while INHKOLLI, INHPLAAT, INHKAR and INHFUST are int, so a value such as
    /// 40000 fits those fields but not this one.
    /// </summary>
    public short INHBOS { get => base.FieldGetSI("INHBOS"); set => base.FieldPut("INHBOS", value); }
    public bool EXPORT { get => base.FieldGetL("EXPORT"); set => base.FieldPut("EXPORT", value); }
    public int MONOBKINH { get => base.FieldGetI("MONOBKINH"); set => base.FieldPut("MONOBKINH", value); }
    public bool GEPRIJSD { get => base.FieldGetL("GEPRIJSD"); set => base.FieldPut("GEPRIJSD", value); }
    public System.DateTime KLAARTIME { get => base.FieldGetTS("KLAARTIME"); set => base.FieldPut("KLAARTIME", value); }
    public string KLAARUSER { get => base.FieldGetC("KLAARUSER"); set => base.FieldPut("KLAARUSER", value); }
    public System.DateTime SEENTIME { get => base.FieldGetTS("SEENTIME"); set => base.FieldPut("SEENTIME", value); }
    public string SEENUSER { get => base.FieldGetC("SEENUSER"); set => base.FieldPut("SEENUSER", value); }
    /// <summary>
    /// BESTELTYPE is a plain int with no check on which values are allowed.
    /// </summary>
    public int BESTELTYPE { get => base.FieldGetI("BESTELTYPE"); set => base.FieldPut("BESTELTYPE", value); }
    public string ORDERSPD { get => base.FieldGetC("ORDERSPD"); set => base.FieldPut("ORDERSPD", value); }
    public bool NOVERP { get => base.FieldGetL("NOVERP"); set => base.FieldPut("NOVERP", value); }
    public long VERSCHEPID { get => base.FieldGetLI("VERSCHEPID"); set => base.FieldPut("VERSCHEPID", value); }
    public long VSINKORDID { get => base.FieldGetLI("VSINKORDID"); set => base.FieldPut("VSINKORDID", value); }
    public double TARGETPRS { get => base.FieldGetF("TARGETPRS"); set => base.FieldPut("TARGETPRS", value); }
    /// <summary>
    /// S1 to S7 are separate short fields; S7 is declared before S6, which changes nothing, because
    /// each property names its own field in its literal.
    /// </summary>
    public short S1 { get => base.FieldGetSI("S1"); set => base.FieldPut("S1", value); }
    public short S2 { get => base.FieldGetSI("S2"); set => base.FieldPut("S2", value); }
    public short S3 { get => base.FieldGetSI("S3"); set => base.FieldPut("S3", value); }
    public short S4 { get => base.FieldGetSI("S4"); set => base.FieldPut("S4", value); }
    public short S5 { get => base.FieldGetSI("S5"); set => base.FieldPut("S5", value); }
    public short S7 { get => base.FieldGetSI("S7"); set => base.FieldPut("S7", value); }
    public short S6 { get => base.FieldGetSI("S6"); set => base.FieldPut("S6", value); }
    /// <summary>
    /// BRONVERDID is a long; like every property here it only reads and writes its own field and
    /// does not look up another record.
    /// </summary>
    public long BRONVERDID { get => base.FieldGetLI("BRONVERDID"); set => base.FieldPut("BRONVERDID", value); }
    public int PREBOOK { get => base.FieldGetI("PREBOOK"); set => base.FieldPut("PREBOOK", value); }
    public int PREBOOKITM { get => base.FieldGetI("PREBOOKITM"); set => base.FieldPut("PREBOOKITM", value); }
    public bool WSLOCKED { get => base.FieldGetL("WSLOCKED"); set => base.FieldPut("WSLOCKED", value); }
    public bool WSBETAALD { get => base.FieldGetL("WSBETAALD"); set => base.FieldPut("WSBETAALD", value); }
    public double ORGINKPRS { get => base.FieldGetF("ORGINKPRS"); set => base.FieldPut("ORGINKPRS", value); }
    public string VOLDRAGER { get => base.FieldGetC("VOLDRAGER"); set => base.FieldPut("VOLDRAGER", value); }
    /// <summary>
    /// EVENTCODE is short, read through FieldGetSI and written with a short FieldPut.
    /// </summary>
    public short EVENTCODE { get => base.FieldGetSI("EVENTCODE"); set => base.FieldPut("EVENTCODE", value); }
    public int KLANTORDNR { get => base.FieldGetI("KLANTORDNR"); set => base.FieldPut("KLANTORDNR", value); }
    /// <summary>
    /// OPMERKING3 is the third memo field, read through FieldGetMemo like OPMERKING and OPMERK2.
    /// </summary>
    public string OPMERKING3 { get => base.FieldGetMemo("OPMERKING3"); set => base.FieldPut("OPMERKING3", value); }
    /// <summary>
    /// BASISPRIJS and BASPRIJS below name two different fields; writing one leaves the other
    /// unchanged.
    /// </summary>
    public double BASISPRIJS { get => base.FieldGetF("BASISPRIJS"); set => base.FieldPut("BASISPRIJS", value); }
    public string PRSMODUSR { get => base.FieldGetC("PRSMODUSR"); set => base.FieldPut("PRSMODUSR", value); }
    /// <summary>
    /// PRYSMODIFY (a DateTime read through FieldGetTS) and PRSMODUSR (a string) above are
    /// independent fields; setting a price sets neither of them.
    /// </summary>
    public System.DateTime PRYSMODIFY { get => base.FieldGetTS("PRYSMODIFY"); set => base.FieldPut("PRYSMODIFY", value); }
    public string REFORDNR { get => base.FieldGetC("REFORDNR"); set => base.FieldPut("REFORDNR", value); }
    public double IMPPRIJS { get => base.FieldGetF("IMPPRIJS"); set => base.FieldPut("IMPPRIJS", value); }
    public int INPAKTYPE { get => base.FieldGetI("INPAKTYPE"); set => base.FieldPut("INPAKTYPE", value); }
    public bool ORGLISTFIX { get => base.FieldGetL("ORGLISTFIX"); set => base.FieldPut("ORGLISTFIX", value); }
    public string LEVFACTNR { get => base.FieldGetC("LEVFACTNR"); set => base.FieldPut("LEVFACTNR", value); }
    public double BASPRIJS { get => base.FieldGetF("BASPRIJS"); set => base.FieldPut("BASPRIJS", value); }
    public int KARNUMMER { get => base.FieldGetI("KARNUMMER"); set => base.FieldPut("KARNUMMER", value); }
    public string BEVESTUSER { get => base.FieldGetC("BEVESTUSER"); set => base.FieldPut("BEVESTUSER", value); }
    /// <summary>
    /// BEVESTUSER and BEVESTTIME are written separately; assigning one does not fill in the other.
    /// </summary>
    public System.DateTime BEVESTTIME { get => base.FieldGetTS("BEVESTTIME"); set => base.FieldPut("BEVESTTIME", value); }
    public short VERKVCODE { get => base.FieldGetSI("VERKVCODE"); set => base.FieldPut("VERKVCODE", value); }
    public bool ISVROEG { get => base.FieldGetL("ISVROEG"); set => base.FieldPut("ISVROEG", value); }
    public bool NOPRIJSSTK { get => base.FieldGetL("NOPRIJSSTK"); set => base.FieldPut("NOPRIJSSTK", value); }
    public double DAMPVERD { get => base.FieldGetF("DAMPVERD"); set => base.FieldPut("DAMPVERD", value); }
    public double DAMPPRINT { get => base.FieldGetF("DAMPPRINT"); set => base.FieldPut("DAMPPRINT", value); }
    public int BOSEENH { get => base.FieldGetI("BOSEENH"); set => base.FieldPut("BOSEENH", value); }
    public string ORDERREF { get => base.FieldGetC("ORDERREF"); set => base.FieldPut("ORDERREF", value); }
    public double KOSTPRIJS { get => base.FieldGetF("KOSTPRIJS"); set => base.FieldPut("KOSTPRIJS", value); }
    public string LEVSTKKORT { get => base.FieldGetC("LEVSTKKORT"); set => base.FieldPut("LEVSTKKORT", value); }
    public bool FGPRINT { get => base.FieldGetL("FGPRINT"); set => base.FieldPut("FGPRINT", value); }
    public string EANCODE { get => base.FieldGetC("EANCODE"); set => base.FieldPut("EANCODE", value); }
    /// <summary>
    /// GEBKOLOPS is a double read through FieldGetF, so what was said above about floating-point
    /// comparison applies to it too.
    /// </summary>
    public double GEBKOLOPS { get => base.FieldGetF("GEBKOLOPS"); set => base.FieldPut("GEBKOLOPS", value); }
    public double HANDPRIJS { get => base.FieldGetF("HANDPRIJS"); set => base.FieldPut("HANDPRIJS", value); }
    public double INVOERB { get => base.FieldGetF("INVOERB"); set => base.FieldPut("INVOERB", value); }
    public long VERDEELID { get => base.FieldGetLI("VERDEELID"); set => base.FieldPut("VERDEELID", value); }
    public int WEBSHOPID { get => base.FieldGetI("WEBSHOPID"); set => base.FieldPut("WEBSHOPID", value); }
    public double KLANTPRVAL { get => base.FieldGetF("KLANTPRVAL"); set => base.FieldPut("KLANTPRVAL", value); }
    public double KLPRSSTL { get => base.FieldGetF("KLPRSSTL"); set => base.FieldPut("KLPRSSTL", value); }
    public bool AFTUIN { get => base.FieldGetL("AFTUIN"); set => base.FieldPut("AFTUIN", value); }
    public int WSDIV { get => base.FieldGetI("WSDIV"); set => base.FieldPut("WSDIV", value); }
    public int WSDIVK { get => base.FieldGetI("WSDIVK"); set => base.FieldPut("WSDIVK", value); }
    /// <summary>
    /// INKLPRINDT, INKLPRINID and INKLPRINUS are three separate fields of three types (DateTime via
    /// FieldGetTS, long, string), each set on its own.
    /// </summary>
    public System.DateTime INKLPRINDT { get => base.FieldGetTS("INKLPRINDT"); set => base.FieldPut("INKLPRINDT", value); }
    public long INKLPRINID { get => base.FieldGetLI("INKLPRINID"); set => base.FieldPut("INKLPRINID", value); }
    public string INKLPRINUS { get => base.FieldGetC("INKLPRINUS"); set => base.FieldPut("INKLPRINUS", value); }
    /// <summary>
    /// AFGEWEZEN is typed DateTime, not bool, and read through FieldGetTS; AFWREDEN and AFWVERST
    /// next to it are independent fields.
    /// </summary>
    public System.DateTime AFGEWEZEN { get => base.FieldGetTS("AFGEWEZEN"); set => base.FieldPut("AFGEWEZEN", value); }
    public int AFWREDEN { get => base.FieldGetI("AFWREDEN"); set => base.FieldPut("AFWREDEN", value); }
    public bool AFWVERST { get => base.FieldGetL("AFWVERST"); set => base.FieldPut("AFWVERST", value); }
    public string EXBARCODE { get => base.FieldGetC("EXBARCODE"); set => base.FieldPut("EXBARCODE", value); }
    public bool VASTHOUDEN { get => base.FieldGetL("VASTHOUDEN"); set => base.FieldPut("VASTHOUDEN", value); }
    /// <summary>
    /// From here on, several field names are mixed case; each literal is passed to base exactly as
    /// written and matches the property name character for character.
    /// </summary>
    public string OorsprongsBestCod { get => base.FieldGetC("OorsprongsBestCod"); set => base.FieldPut("OorsprongsBestCod", value); }
    public string OorsprongsBestSub { get => base.FieldGetC("OorsprongsBestSub"); set => base.FieldPut("OorsprongsBestSub", value); }
    public long OorsprongsBestelPartijNr { get => base.FieldGetLI("OorsprongsBestelPartijNr"); set => base.FieldPut("OorsprongsBestelPartijNr", value); }
    public string WinkelWagenOpmerking { get => base.FieldGetMemo("WinkelWagenOpmerking"); set => base.FieldPut("WinkelWagenOpmerking", value); }
    /// <summary>
    /// TijdTotAnnuleren is a DateTime read through FieldGetTS; setting it only stores the value and
    /// runs no other logic.
    /// </summary>
    public System.DateTime TijdTotAnnuleren { get => base.FieldGetTS("TijdTotAnnuleren"); set => base.FieldPut("TijdTotAnnuleren", value); }
    public long BoeketId { get => base.FieldGetLI("BoeketId"); set => base.FieldPut("BoeketId", value); }
    public long CCBarcode { get => base.FieldGetLI("CCBarcode"); set => base.FieldPut("CCBarcode", value); }
    public string InvOrdnr { get => base.FieldGetC("InvOrdnr"); set => base.FieldPut("InvOrdnr", value); }
    public int HerhaalId { get => base.FieldGetI("HerhaalId"); set => base.FieldPut("HerhaalId", value); }
    public bool IsNaarWms { get => base.FieldGetL("IsNaarWms"); set => base.FieldPut("IsNaarWms", value); }
    public double RETPRIJS { get => base.FieldGetF("RETPRIJS"); set => base.FieldPut("RETPRIJS", value); }
    public string SCANCODE { get => base.FieldGetC("SCANCODE"); set => base.FieldPut("SCANCODE", value); }
    public int VerkoperGroep { get => base.FieldGetI("VerkoperGroep"); set => base.FieldPut("VerkoperGroep", value); }
    /// <summary>
    /// SupplierNote and EXFOTOURL are memo fields read through FieldGetMemo, written with the same
    /// string FieldPut as short text fields.
    /// </summary>
    public string SupplierNote { get => base.FieldGetMemo("SupplierNote"); set => base.FieldPut("SupplierNote", value); }
    public string EXFOTOURL { get => base.FieldGetMemo("EXFOTOURL"); set => base.FieldPut("EXFOTOURL", value); }
    public int DeadlineNr { get => base.FieldGetI("DeadlineNr"); set => base.FieldPut("DeadlineNr", value); }
    public bool PrijsIsIncFusthuur { get => base.FieldGetL("PrijsIsIncFusthuur"); set => base.FieldPut("PrijsIsIncFusthuur", value); }
    public System.DateTime OntvangenWms { get => base.FieldGetTS("OntvangenWms"); set => base.FieldPut("OntvangenWms", value); }
    public double ConsumentenPrijs { get => base.FieldGetF("ConsumentenPrijs"); set => base.FieldPut("ConsumentenPrijs", value); }
    public bool WEBKLAAR { get => base.FieldGetL("WEBKLAAR"); set => base.FieldPut("WEBKLAAR", value); }
    public string RETPRSUSR { get => base.FieldGetC("RETPRSUSR"); set => base.FieldPut("RETPRSUSR", value); }
    public System.DateTime DeadlineTijd { get => base.FieldGetTS("DeadlineTijd"); set => base.FieldPut("DeadlineTijd", value); }
    public int TAG { get => base.FieldGetI("TAG"); set => base.FieldPut("TAG", value); }
    public bool UitStandaardLijst { get => base.FieldGetL("UitStandaardLijst"); set => base.FieldPut("UitStandaardLijst", value); }
    public double PrijsVoorVandaag { get => base.FieldGetF("PrijsVoorVandaag"); set => base.FieldPut("PrijsVoorVandaag", value); }
    /// <summary>
    /// VliegDatum and EktDatum read through FieldGetD, the same read method REGDAT uses, not
    /// FieldGetTS.
    /// </summary>
    public System.DateTime VliegDatum { get => base.FieldGetD("VliegDatum"); set => base.FieldPut("VliegDatum", value); }
    public long ReservationTextId { get => base.FieldGetLI("ReservationTextId"); set => base.FieldPut("ReservationTextId", value); }
    public System.DateTime EktDatum { get => base.FieldGetD("EktDatum"); set => base.FieldPut("EktDatum", value); }
    public bool ToevoegenAanHerhaalBestellingMail { get => base.FieldGetL("ToevoegenAanHerhaalBestellingMail"); set => base.FieldPut("ToevoegenAanHerhaalBestellingMail", value); }
    /// <summary>
    /// SCode1 to SCode3 are short fields, separate from S1 to S7 above.
    /// </summary>
    public short SCode1 { get => base.FieldGetSI("SCode1"); set => base.FieldPut("SCode1", value); }
    public short SCode2 { get => base.FieldGetSI("SCode2"); set => base.FieldPut("SCode2", value); }
    public short SCode3 { get => base.FieldGetSI("SCode3"); set => base.FieldPut("SCode3", value); }
    public int BoeketOpdrachtAantalGehad { get => base.FieldGetI("BoeketOpdrachtAantalGehad"); set => base.FieldPut("BoeketOpdrachtAantalGehad", value); }
    public long OrgPartijNR { get => base.FieldGetLI("OrgPartijNR"); set => base.FieldPut("OrgPartijNR", value); }
    /// <summary>
    /// MinimumAllowedAmount and MaximumAllowedAmount are not checked against each other: setting
    /// the minimum to 10 and the maximum to 5 passes both values to FieldPut unchanged.
    /// </summary>
    public int MinimumAllowedAmount { get => base.FieldGetI("MinimumAllowedAmount"); set => base.FieldPut("MinimumAllowedAmount", value); }
    public int MaximumAllowedAmount { get => base.FieldGetI("MaximumAllowedAmount"); set => base.FieldPut("MaximumAllowedAmount", value); }
    public string LabelDescription { get => base.FieldGetC("LabelDescription"); set => base.FieldPut("LabelDescription", value); }
    /// <summary>
    /// BarcodeFrom is an int, unlike the long and string barcode fields above.
    /// </summary>
    public int BarcodeFrom { get => base.FieldGetI("BarcodeFrom"); set => base.FieldPut("BarcodeFrom", value); }
    public string AFBARCODE { get => base.FieldGetC("AFBARCODE"); set => base.FieldPut("AFBARCODE", value); }
    public int LabelWorkDoneBy { get => base.FieldGetI("LabelWorkDoneBy"); set => base.FieldPut("LabelWorkDoneBy", value); }
    public string OwnCode { get => base.FieldGetC("OwnCode"); set => base.FieldPut("OwnCode", value); }
    public string EXVERDID { get => base.FieldGetC("EXVERDID"); set => base.FieldPut("EXVERDID", value); }
    public int PartijMark { get => base.FieldGetI("PartijMark"); set => base.FieldPut("PartijMark", value); }
    public string FloridaySalesOrderId { get => base.FieldGetC("FloridaySalesOrderId"); set => base.FieldPut("FloridaySalesOrderId", value); }
    public bool PrefixOrder { get => base.FieldGetL("PrefixOrder"); set => base.FieldPut("PrefixOrder", value); }
    public int BouquetVersion { get => base.FieldGetI("BouquetVersion"); set => base.FieldPut("BouquetVersion", value); }
    /// <summary>
    /// DropDate is a DateTime read through FieldGetD.
    /// </summary>
    public System.DateTime DropDate { get => base.FieldGetD("DropDate"); set => base.FieldPut("DropDate", value); }
    public bool IsViaWijzigInkoopdatumKnopGewijzigd { get => base.FieldGetL("IsViaWijzigInkoopdatumKnopGewijzigd"); set => base.FieldPut("IsViaWijzigInkoopdatumKnopGewijzigd", value); }
    public double StandaardKosten { get => base.FieldGetF("StandaardKosten"); set => base.FieldPut("StandaardKosten", value); }
    /// <summary>
    /// StandaardKosten above and this id are written separately; assigning a new StandaardKosten
    /// does not change StandaardKostenPrijsLogEventId.
    /// </summary>
    public long StandaardKostenPrijsLogEventId { get => base.FieldGetLI("StandaardKostenPrijsLogEventId"); set => base.FieldPut("StandaardKostenPrijsLogEventId", value); }
    public double RetailKostPrijs { get => base.FieldGetF("RetailKostPrijs"); set => base.FieldPut("RetailKostPrijs", value); }
    public string LogInCustomerNo { get => base.FieldGetC("LogInCustomerNo"); set => base.FieldPut("LogInCustomerNo", value); }
    public System.DateTime FloridayAltOrderDate { get => base.FieldGetD("FloridayAltOrderDate"); set => base.FieldPut("FloridayAltOrderDate", value); }
    /// <summary>
    /// PrijsConfigPrijs1 to PrijsConfigPrijs3 are three independent double fields, each read
    /// through FieldGetF.
    /// </summary>
    public double PrijsConfigPrijs1 { get => base.FieldGetF("PrijsConfigPrijs1"); set => base.FieldPut("PrijsConfigPrijs1", value); }
    public double PrijsConfigPrijs2 { get => base.FieldGetF("PrijsConfigPrijs2"); set => base.FieldPut("PrijsConfigPrijs2", value); }
    public double PrijsConfigPrijs3 { get => base.FieldGetF("PrijsConfigPrijs3"); set => base.FieldPut("PrijsConfigPrijs3", value); }
    public bool BestelPartijComponentenAlGekopieerd { get => base.FieldGetL("BestelPartijComponentenAlGekopieerd"); set => base.FieldPut("BestelPartijComponentenAlGekopieerd", value); }
    public string TijdelijkShipmentnummer { get => base.FieldGetC("TijdelijkShipmentnummer"); set => base.FieldPut("TijdelijkShipmentnummer", value); }
    public double FloridayOrigineleInkoopPrijs { get => base.FieldGetF("FloridayOrigineleInkoopPrijs"); set => base.FieldPut("FloridayOrigineleInkoopPrijs", value); }
    /// <summary>
    /// The last field property; a new field would follow the same one-line shape, with the read
    /// method chosen to match the property's C# type, since the setter's FieldPut overload follows
    /// from that type.
    /// </summary>
    public int CompositieType { get => base.FieldGetI("CompositieType"); set => base.FieldPut("CompositieType", value); }
}
