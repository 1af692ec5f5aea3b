using System;
using ValraTro;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Opsporen afboeking: zenden barcodes
/// </summary>
public class XOAFBOEK : Common.DecoratedDbTable, Common.IStronglyTypedDbTable
{
    #region Generated code. modify with care
    /// <summary>
    /// Starts with no table attached; call SetDecorated before using any field.
    /// </summary>
    public XOAFBOEK() : base(null) { }
    /// <summary>
    /// Base constructor for attaching the decorated table
    /// </summary>
    public XOAFBOEK(DbTable decorated) : base(decorated) { }

    /// <summary>
    /// Attach the decorated table
    /// </summary>
    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    /// <summary>
    /// get/set Barcode
    /// </summary>
	public long BARCODE
    {
        get => FieldGetLI("BARCODE");
        set => FieldPut("BARCODE", value);
    }
    /// <summary>
    /// get/set Creatie_Datum/tijd
    /// </summary>
	public DateTime CREATIE
    {
        // Read as a timestamp, so the time of day is kept as well as the date.
        get => FieldGetTS("CREATIE");
        set => FieldPut("CREATIE", value);
    }
    /// <summary>
    /// get/set User_Id
    /// </summary>
	public string USERID
    {
        get => FieldGetC("USERID");
        set => FieldPut("USERID", value);
    }
    /// <summary>
    /// get/set Artikel
    /// </summary>
	public string VERKCOD
    {
        get => FieldGetC("VERKCOD");
        set => FieldPut("VERKCOD", value);
    }
    /// <summary>
    /// get/set Aantal
    /// </summary>
	public int AANTAL
    {
        get => FieldGetI("AANTAL");
        set => FieldPut("AANTAL", value);
    }
    /// <summary>
    /// get/set Afboeklocatie
    /// </summary>
	public short AFBOEKLOC
    {
        // Stored as a short integer, so the location code stays within the 16-bit range.
        get => FieldGetSI("AFBOEKLOC");
        set => FieldPut("AFBOEKLOC", value);
    }
    /// <summary>
    /// get/Set Paklijstnummer
    /// </summary>
    public string PAKLIJSTNR
    {
        get => FieldGetC("PAKLIJSTNR");
        set => FieldPut("PAKLIJSTNR", value);
    }
    /// <summary>
    /// get/set Verzendkenmerk
    /// </summary>
	public long LoadCarrierId
    {
        get => FieldGetLI("LoadCarrierId");
        set => FieldPut("LoadCarrierId", value);
    }

    public bool SetOrderFast_BARCODE() { return SetOrderFast("BARCODE"); }
    /// <summary>
    /// When creatie is left at its default it stays null, and the seek then uses the barcode alone.
    /// Supplying it narrows the match to one creation timestamp under that barcode.
    /// </summary>
    public bool Seek_BARCODE(long barcode, DateTime? creatie = default) { SetOrderFast("BARCODE"); return SeekIgnoreNullValues("barcode", barcode, "creatie", creatie); }


    #endregion

}
