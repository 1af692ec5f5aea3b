#nullable enable
#pragma warning disable CS1591, CS8603
#region Using directives
using Pelvirel.Data.Common;
using Pelvirel.Dictionary;
#endregion

namespace Pelvirel.Data.Tables;

/// <summary>
/// Local table linking a preparation code to a supplier, with a default order status, a time and a
/// delivery time for each weekday. It has two lookup orders, one led by preparation code and one by
/// supplier code.
/// </summary>
[TableTypeInfo("VOORLEV", "VOORLEV", DatabaseAccessType.Local)]
public class VOORLEV : DecoratedDbTable, IStronglyTypedDbTable
{
	/*-----------------------------------------------------------------------------------
	 * Default constructor.
	*/
	public VOORLEV()
	    : base(null)
	{
	}
	
	/*-----------------------------------------------------------------------------------
	 * Constructor.
	*/
	public VOORLEV(DbTable? decorated)
	    : base(decorated)
	{
	}

	/*-----------------------------------------------------------------------------------
	 * Set decorated DbTable
	*/
	public void SetDecorated(DbTable? decorated)
	{
        // Rebinding replaces the underlying table; a null leaves the wrapper without a table.
        base.Set(decorated);
	}
	
	
	/* Field VOORCOD [CHAR(5)] - Code of preparation */
	[P4DField(FieldInfo = "Code of preparation")]
	public string VOORCOD { get { return FieldGetC("VOORCOD"); } set { FieldPut("VOORCOD", value); } }
	
	/* Field LEVCOD [CHAR(5)] - Code of Supplier */
	[P4DField(FieldInfo = "Code of supplier")]
	public string LEVCOD { get { return FieldGetC("LEVCOD"); } set { FieldPut("LEVCOD", value); } }
	
	/* Field XSTATE [LONGINT(4)] - Status */
	[P4DField(FieldInfo = "Bevat default status voor de order (1 = klaar)")]
	public int XSTATE { get { return FieldGetI("XSTATE"); } set { FieldPut("XSTATE", value); } }
	
	/* Field TIJD [TICK(8)] - Time */
	[P4DField(FieldInfo = "Time")]
	public System.TimeSpan TIJD { get { return FieldGetT("TIJD"); } set { FieldPut("TIJD", value); } }
	
	/* Field VERDMA [TICK(8)] - Delivery time Monday */
	[P4DField(FieldInfo = "Delivery time Monday")]
	public System.TimeSpan VERDMA { get { return FieldGetT("VERDMA"); } set { FieldPut("VERDMA", value); } }
	
	/* Field VERDDI [TICK(8)] - Delivery time Tuesday */
	[P4DField(FieldInfo = "Delivery time Tuesday")]
	public System.TimeSpan VERDDI { get { return FieldGetT("VERDDI"); } set { FieldPut("VERDDI", value); } }
	
	/* Field VERDWO [TICK(8)] - Delivery time Wednesday */
	[P4DField(FieldInfo = "Delivery time Wednesday")]
	public System.TimeSpan VERDWO { get { return FieldGetT("VERDWO"); } set { FieldPut("VERDWO", value); } }
	
	/* Field VERDDO [TICK(8)] - Delivery time Thursday */
	[P4DField(FieldInfo = "Delivery time Thursday")]
	public System.TimeSpan VERDDO { get { return FieldGetT("VERDDO"); } set { FieldPut("VERDDO", value); } }
	
	/* Field VERDVR [TICK(8)] - Delivery time Friday */
	[P4DField(FieldInfo = "Delivery time Friday")]
	public System.TimeSpan VERDVR { get { return FieldGetT("VERDVR"); } set { FieldPut("VERDVR", value); } }
	
	/* Field VERDZA [TICK(8)] - Delivery time Saturday */
	[P4DField(FieldInfo = "Delivery time Saturday")]
	public System.TimeSpan VERDZA { get { return FieldGetT("VERDZA"); } set { FieldPut("VERDZA", value); } }
	
	/* Field VERDZO [TICK(8)] - Delivery time Sunday */
	[P4DField(FieldInfo = "Delivery time Sunday")]
	public System.TimeSpan VERDZO { get { return FieldGetT("VERDZO"); } set { FieldPut("VERDZO", value); } }

	
	/* Field AllowSupplyOrderImport [LOGICAL(1)]     */
	[P4DField]
	public bool AllowSupplyOrderImport { get { return FieldGetL("AllowSupplyOrderImport"); } set { FieldPut("AllowSupplyOrderImport", value); } }

	
	/// <summary>
	/// Only switches the lookup order; returns whether it could be set.
	/// </summary>
	public bool SetOrderFast_VOORCOD()
	{
		return SetOrderFast("VOORCOD");
	}
	
	/// <summary>
	/// Only switches to the supplier-first order; returns whether it could be set.
	/// </summary>
	public bool SetOrderFast_LEVCOD()
	{
		return SetOrderFast("LEVCOD");
	}
	
	/// <summary>
	/// The preparation code leads the key. Without levcod, the seek stops at the first supplier
	/// listed under that code.
	/// </summary>
	public bool Seek_VOORCOD(SeekString voorcod, SeekString? levcod = null)
	{
		SetOrderFast("VOORCOD");
		
		// Pairs are given in index order, and the null levcod pair is left out of the seek.
		return SeekIgnoreNullValues(new object?[] { "voorcod", voorcod, "levcod", levcod });
	}
	
	/// <summary>
	/// Same pair as Seek_VOORCOD but with the supplier leading, so all preparation codes of one
	/// supplier can be reached. The key order in the array must follow the LEVCOD order set just
	/// above.
	/// </summary>
	public bool Seek_LEVCOD(SeekString levcod, SeekString? voorcod = null)
	{
		SetOrderFast("LEVCOD");
		
		return SeekIgnoreNullValues(new object?[] { "levcod", levcod, "voorcod", voorcod });
	}

} /* END CLASS */
