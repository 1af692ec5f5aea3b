/*
 * Typed wrapper over a DbTable with long ID, RangeMin, RangeMax and RangeCurrent fields read
 * through FieldGetLI. It also has a short TemperatuurType, a text VoorCod and a DateTime Creatie
 * read through FieldGetTS. There are two lookups: Seek_ID on the ID index, and
 * Seek_VoorCodTempType on an index whose name matches no single property.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class RangePer : DecoratedDbTable, IStronglyTypedDbTable
{    
    public RangePer() : base(null) { }
    public RangePer(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public long ID
	{ 
		get { return FieldGetLI("ID"); }
		set { FieldPut("ID", value); }
	} 
    public short TemperatuurType
	{ 
		get { return FieldGetSI("TemperatuurType"); }
		set { FieldPut("TemperatuurType", value); }
	} 
    public string VoorCod
	{ 
		get { return FieldGetC("VoorCod"); }
		set { FieldPut("VoorCod", value); }
	} 
    public DateTime Creatie
	{ 
		get { return FieldGetTS("Creatie"); }
		set { FieldPut("Creatie", value); }
	} 
    public long RangeMin
	{ 
		get { return FieldGetLI("RangeMin"); }
		set { FieldPut("RangeMin", value); }
	} 
    public long RangeMax
	{ 
		get { return FieldGetLI("RangeMax"); }
		set { FieldPut("RangeMax", value); }
	} 
    public long RangeCurrent
	{ 
		get { return FieldGetLI("RangeCurrent"); }
		set { FieldPut("RangeCurrent", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on ID
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_ID() => SetOrderFast("ID");
	/// <summary>
	/// Put index on VoorCodTempType
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_VoorCodTempType() => SetOrderFast("VoorCodTempType");
	/// <summary>
	/// Find ID.
	/// </summary>
	public bool Seek_ID(long id)
	{
		// Selects the ID index and sends the single non-null pair { "id", id }.
		SetOrderFast("ID");
		return SeekIgnoreNullValues(new object?[] { nameof(id), id });
	}
	/// <summary>
	/// Find VoorCodTempType. Leave optional parameters null to ignore it.
	/// </summary>
	public bool Seek_VoorCodTempType(SeekString voorcod, short? temperatuurtype = null)
	{
		// The seek supplies voorcod and then temperatuurtype, in the same order as the VoorCod and
		// TemperatuurType parts of the index name.
		SetOrderFast("VoorCodTempType");
		// temperatuurtype is a short?, so leaving it out sends null as its value and only voorcod
		// is given.
		return SeekIgnoreNullValues(new object?[] { nameof(voorcod), voorcod,
				nameof(temperatuurtype), temperatuurtype });
	}
    #endregion
}
