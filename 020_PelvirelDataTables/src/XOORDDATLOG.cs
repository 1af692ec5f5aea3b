using System;
using ValraTro;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Logfile aanpassen van orderdatum per debiteur
/// </summary>
public class XOORDDATLOG : Common.DecoratedDbTable, Common.IStronglyTypedDbTable
{
    #region Generated code. modify with care
    /// <summary>
    /// Starts with no table attached; call SetDecorated before using any field.
    /// </summary>
    public XOORDDATLOG() : base(null) { }
    /// <summary>
    /// Base constructor for attaching the decorated table
    /// </summary>
    public XOORDDATLOG(DbTable decorated) : base(decorated) { }

    /// <summary>
    /// Attach the decorated table
    /// </summary>
    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    /// <summary>
    /// get/set Debiteurnummer
    /// </summary>
	public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }
    /// <summary>
    /// get/set Oude_Orderdatum
    /// </summary>
	public DateTime ORGORDDAT
    {
        // Read as a date field, unlike CREATIE, which is read as a timestamp.
        get => FieldGetD("ORGORDDAT");
        set => FieldPut("ORGORDDAT", value);
    }
    /// <summary>
    /// get/set Nieuwe_Orderdatum
    /// </summary>
	public DateTime NEWORDDAT
    {
        get => FieldGetD("NEWORDDAT");
        set => FieldPut("NEWORDDAT", value);
    }
    /// <summary>
    /// get/set Creatie_Datum/tijd
    /// </summary>
	public DateTime CREATIE
    {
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


    public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR"); }
    /// <summary>
    /// Switches to the DEBNR order before seeking, so the lookup does not depend on the currently
    /// active order.
    /// </summary>
    public bool Seek_DEBNR(Common.SeekString debnr) { SetOrderFast("DEBNR"); return SeekIgnoreNullValues("debnr", debnr); }


    #endregion

}
