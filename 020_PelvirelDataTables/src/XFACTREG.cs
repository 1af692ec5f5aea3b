using ValraTro;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Leveranciers aanleveringen, levering van de kweker
/// </summary>
public class XFACTREG : Common.DecoratedDbTable, Common.IStronglyTypedDbTable
{
    #region Generated code. modify with care
    /// <summary>
    /// The parameterless constructor starts with no table attached, so attach one with SetDecorated
    /// before any field or seek call.
    /// </summary>
    public XFACTREG() : base(null) { }
    /// <summary>
    /// Base constructor for attaching the decorated table
    /// </summary>
    public XFACTREG(DbTable decorated) : base(decorated) { }

    /// <summary>
    /// Attach the decorated table
    /// </summary>
    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    /// <summary>
    /// get/set SPS FSID
    /// </summary>
	public long FSID
    {
        // Read as a long integer, so the column must fit the 64-bit range.
        get => FieldGetLI("FSID");
        set => FieldPut("FSID", value);
    }
    /// <summary>
    /// Facturatiestatus
    /// </summary>
	public short STATUS
    {
        get => FieldGetSI("STATUS");
        set => FieldPut("STATUS", value);
    }
    /// <summary>
    /// get/set Artikel
    /// </summary>
	public string ARTNR
    {
        get => FieldGetC("ARTNR");
        set => FieldPut("ARTNR", value);
    }
    /// <summary>
    /// get/set Omschrijving
    /// </summary>
	public string ARTTXT
    {
        get => FieldGetC("ARTTXT");
        set => FieldPut("ARTTXT", value);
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
    /// get/set Verkoopprijs per stuk
    /// </summary>
	public double PRIJS
    {
        get => FieldGetF("PRIJS");
        set => FieldPut("PRIJS", value);
    }
    /// <summary>
    /// get/set PS FRLEVANLG FSID
    /// </summary>
	public long FACTREGID
    {
        // Holds the FSID of the FRLEVANLG row this invoice line belongs to, which links the two
        // tables.
        get => FieldGetLI("FACTREGID");
        set => FieldPut("FACTREGID", value);
    }
    /// <summary>
    /// get/set Aantal_Inkoop
    /// </summary>
	public int INKAANT
    {
        get => FieldGetI("INKAANT");
        set => FieldPut("INKAANT", value);
    }
    /// <summary>
    /// get/set InkoopPrijs
    /// </summary>
	public double INKPRIJS
    {
        get => FieldGetF("INKPRIJS");
        set => FieldPut("INKPRIJS", value);
    }
    /// <summary>
    /// get/set Referentie
    /// </summary>
	public string FXNUMMER
    {
        get => FieldGetC("FXNUMMER");
        set => FieldPut("FXNUMMER", value);
    }
    /// <summary>
    /// get/set Artikel_en_Spesificatie
    /// </summary>
	public string IdFactuurregel
    {
        get => FieldGetC("IdFactuurregel");
        set => FieldPut("IdFactuurregel", value);
    }
    /// <summary>
    /// get/set Opmerking
    /// </summary>
	public string Opmerking
    {
        get => FieldGetC("Opmerking");
        set => FieldPut("Opmerking", value);
    }
    /// <summary>
    /// get/set Opmerking_Memo
    /// </summary>
	public string OpmerkingMemo
    {
        // Read through the memo getter, unlike the plain character fields such as Opmerking.
        get => FieldGetMemo("OpmerkingMemo");
        set => FieldPut("OpmerkingMemo", value);
    }
    /// <summary>
    /// get/set Referentie (Code)
    /// </summary>
	public string KwekerCode
    {
        get => FieldGetC("KwekerCode");
        set => FieldPut("KwekerCode", value);
    }
    /// <summary>
    /// get/set Kolliinhoud
    /// </summary>
	public int InhoudKolli
    {
        get => FieldGetI("InhoudKolli");
        set => FieldPut("InhoudKolli", value);
    }

    public bool SetOrderFast_FSID() { return SetOrderFast("FSID"); }
    public bool SetOrderFast_FXNUMMER() { return SetOrderFast("FXNUMMER"); }
    /// <summary>
    /// The index is selected on every call, so the seek never runs against whatever order the
    /// caller left active. The key passes in lower case while the order name is upper case.
    /// </summary>
    public bool Seek_FSID(long fsid) { SetOrderFast("FSID"); return SeekIgnoreNullValues("fsid", fsid); }
    /// <summary>
    /// Takes a SeekString rather than a plain string, and like Seek_FSID it first switches to the
    /// FXNUMMER order.
    /// </summary>
    public bool Seek_FXNUMMER(Common.SeekString fxnummer) { SetOrderFast("FXNUMMER"); return SeekIgnoreNullValues("fxnummer", fxnummer); }


    #endregion

}
