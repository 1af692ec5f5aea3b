/*
 * Wraps a DbTable to give typed access to its fields and four index orders, using the same
 * decorator pattern as the other table classes. Properties read through type-specific FieldGet
 * calls and write through FieldPut. Each Seek method first sets its order, then searches with
 * named key values, and the class keeps no state of its own.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

public class VERDCONTR : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Starts with null as the decorated table, and SetDecorated supplies one later through
    /// base.Set.
    /// </summary>
    public VERDCONTR() : base(null) { }
    public VERDCONTR(DbTable decorated) : base(decorated) { }
    public void SetDecorated(DbTable decorated) { base.Set(decorated); }
    public string SUBDEBNR
    {
        get { return base.FieldGetC("SUBDEBNR"); }
        set { base.FieldPut("SUBDEBNR", value); }
    }
    public string DEBNR
    {
        get { return base.FieldGetC("DEBNR"); }
        set { base.FieldPut("DEBNR", value); }
    }
    /// <summary>
    /// Here AANTAL is an int read with FieldGetI, whereas VERDBOS exposes a field of the same name
    /// as a double through FieldGetF.
    /// </summary>
    public int AANTAL
    {
        get { return base.FieldGetI("AANTAL"); }
        set { base.FieldPut("AANTAL", value); }
    }
    public string ARTNR
    {
        get { return base.FieldGetC("ARTNR"); }
        set { base.FieldPut("ARTNR", value); }
    }
    public string ARTTXT
    {
        get { return base.FieldGetC("ARTTXT"); }
        set { base.FieldPut("ARTTXT", value); }
    }
    /// <summary>
    /// S1, S2, S3 and the other short fields widen to int on write, which is exact for every short
    /// value, so 32767 stays 32767.
    /// </summary>
    public short S1
    {
        get { return base.FieldGetSI("S1"); }
        set { base.FieldPut("S1", (int)value); }
    }
    public string LEVCOD
    {
        get { return base.FieldGetC("LEVCOD"); }
        set { base.FieldPut("LEVCOD", value); }
    }
    public string KWEKCOD
    {
        get { return base.FieldGetC("KWEKCOD"); }
        set { base.FieldPut("KWEKCOD", value); }
    }
    public string CORRUSERID
    {
        get { return base.FieldGetC("CORRUSERID"); }
        set { base.FieldPut("CORRUSERID", value); }
    }
    public string USERID
    {
        get { return base.FieldGetC("USERID"); }
        set { base.FieldPut("USERID", value); }
    }
    /// <summary>
    /// The timestamp fields CREATIE and CHECKED read through FieldGetTS and write the DateTime
    /// unchanged.
    /// </summary>
    public DateTime CREATIE
    {
        get { return base.FieldGetTS("CREATIE"); }
        set { base.FieldPut("CREATIE", value); }
    }
    /// <summary>
    /// Written as double like every long field here. Barcodes up to 2^53 (9007199254740992) in
    /// magnitude convert exactly, and larger ones round to the nearest representable double.
    /// </summary>
    public long BARCODE
    {
        get { return base.FieldGetLI("BARCODE"); }
        set { base.FieldPut("BARCODE", (double)value); }
    }
    public string ORDNR
    {
        get { return base.FieldGetC("ORDNR"); }
        set { base.FieldPut("ORDNR", value); }
    }
    public long PARTIJNR
    {
        get { return base.FieldGetLI("PARTIJNR"); }
        set { base.FieldPut("PARTIJNR", (double)value); }
    }
    public DateTime CHECKED
    {
        get { return base.FieldGetTS("CHECKED"); }
        set { base.FieldPut("CHECKED", value); }
    }
    /// <summary>
    /// OPMERKING and FACTROPM read through FieldGetMemo, while CONTOPMERK between them reads
    /// through FieldGetC. All three write with the string FieldPut.
    /// </summary>
    public string OPMERKING
    {
        get { return base.FieldGetMemo("OPMERKING"); }
        set { base.FieldPut("OPMERKING", value); }
    }
    public short CORRMANIER
    {
        get { return base.FieldGetSI("CORRMANIER"); }
        set { base.FieldPut("CORRMANIER", (int)value); }
    }
    public short S2
    {
        get { return base.FieldGetSI("S2"); }
        set { base.FieldPut("S2", (int)value); }
    }
    public short S3
    {
        get { return base.FieldGetSI("S3"); }
        set { base.FieldPut("S3", (int)value); }
    }
    public string DEVISIE
    {
        get { return base.FieldGetC("DEVISIE"); }
        set { base.FieldPut("DEVISIE", value); }
    }
    public int INHKOLLI
    {
        get { return base.FieldGetI("INHKOLLI"); }
        set { base.FieldPut("INHKOLLI", value); }
    }
    public string CONTOPMERK
    {
        get { return base.FieldGetC("CONTOPMERK"); }
        set { base.FieldPut("CONTOPMERK", value); }
    }
    public string FACTROPM {
        get { return base.FieldGetMemo("FACTROPM"); }
        set { base.FieldPut("FACTROPM", value); }
    }
    public long ALTVPARTNR
    {
        get { return base.FieldGetLI("ALTVPARTNR"); }
        set { base.FieldPut("ALTVPARTNR", (double)value); }
    }
    public long OudeXorderBARCODE
    {
        get { return base.FieldGetLI("OudeXorderBARCODE"); }
        set { base.FieldPut("OudeXorderBARCODE", (double)value); }
    }
    public string KratBarcode
    {
        get { return base.FieldGetC("KratBarcode"); }
        set { base.FieldPut("KratBarcode", value); }
    }
    public string PickZone
    {
        get { return base.FieldGetC("PickZone"); }
        set { base.FieldPut("PickZone", value); }
    }
    public int KiesLijstId
    {
        get { return base.FieldGetI("KiesLijstId"); }
        set { base.FieldPut("KiesLijstId", value); }
    }
    public int XorderAantal
    {
        get { return base.FieldGetI("XorderAantal"); }
        set { base.FieldPut("XorderAantal", value); }
    }
    public long Id
    {
        get { return base.FieldGetLI("Id"); }
        set { base.FieldPut("Id", (double)value); }
    }
    public string CreatedByEmployeeId
    {
        get { return base.FieldGetC("CreatedByEmployeeId"); }
        set { base.FieldPut("CreatedByEmployeeId", value); }
    }
    public string FeatureId
    {
        get { return base.FieldGetC("FeatureId"); }
        set { base.FieldPut("FeatureId", value); }
    }
    /// <summary>
    /// Both price fields hold doubles, with no rounding or conversion in this class.
    /// </summary>
    public double OudePrijs
    {
        get { return base.FieldGetF("OudePrijs"); }
        set { base.FieldPut("OudePrijs", value); }
    }
    public double NieuwePrijs
    {
        get { return base.FieldGetF("NieuwePrijs"); }
        set { base.FieldPut("NieuwePrijs", value); }
    }
    public short RequestType
    {
        get { return base.FieldGetSI("RequestType"); }
        set { base.FieldPut("RequestType", (int)value); }
    }
    public string FloridayLevOpmerking
    {
        get { return base.FieldGetC("FloridayLevOpmerking"); }
        set { base.FieldPut("FloridayLevOpmerking", value); }
    }
    /// <summary>
    /// Each SetOrderFast_ helper returns the base result for its tag, and primarykey is the only
    /// tag here that matches no property name.
    /// </summary>
    public bool SetOrderFast_primarykey() { return this.SetOrderFast("primarykey"); }
    public bool SetOrderFast_CREATIE() { return this.SetOrderFast("CREATIE"); }
    public bool SetOrderFast_BARCODE() { return this.SetOrderFast("BARCODE"); }
    public bool SetOrderFast_DEBNR() { return this.SetOrderFast("DEBNR"); }
    /// <summary>
    /// Seek_primarykey and Seek_CREATIE each take one key. The bool from setting the order is
    /// dropped, and only the seek result is returned.
    /// </summary>
    public bool Seek_primarykey(object id) { ((DbTable)this).SetOrderFast("primarykey"); return this.SeekIgnoreNullValues("id", id); }
    public bool Seek_CREATIE(DateTime creatie) { ((DbTable)this).SetOrderFast("CREATIE"); return this.SeekIgnoreNullValues("creatie", creatie); }
    public bool Seek_BARCODE(long barcode) { ((DbTable)this).SetOrderFast("BARCODE"); return this.SeekIgnoreNullValues("barcode", barcode); }
    /// <summary>
    /// Three-part key under the DEBNR tag: debnr is required, while devisie and creatie default to
    /// null. So Seek_DEBNR(d) passes the pairs debnr=d, devisie=null and creatie=null to
    /// SeekIgnoreNullValues.
    /// </summary>
    public bool Seek_DEBNR(SeekString debnr, SeekString? devisie = null, DateTime? creatie = null) { ((DbTable)this).SetOrderFast("DEBNR"); return this.SeekIgnoreNullValues("debnr", debnr, "devisie", devisie, "creatie", creatie); }
}
