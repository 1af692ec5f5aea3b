/*
 * Exposes three columns of a wrapped DbTable as typed properties; each getter and setter passes
 * the column name to the base field accessor that matches its type.
 */
using Pelvirel.Dictionary;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


public class CONFIG : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Passes null to the base, so a table is supplied later through SetDecorated.
	/// </summary>
	public CONFIG() : base(null)
	{
	}
	
	public CONFIG(DbTable decorated) : base(decorated)
	{
	}
	
	
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	#region Column VNR
	/// <summary>
	/// CONFIG.VNR
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 VNR
	{
		get { return base.FieldGetI("VNR" ); }
		set { base.FieldPut("VNR", value);}
	}
	#endregion
	#region Column TYPE
	/// <summary>
	/// CONFIG.TYPE
	/// </summary>
	/// <return> System.String</return>
	public String TYPE
	{
		get { return base.FieldGetC("TYPE" ); }
		set { base.FieldPut("TYPE", value);}
	}
	#endregion
	#region Column VNRLONG
	/// <summary>
	/// CONFIG.VNRLONG
	/// </summary>
	/// <return> System.Int64</return>
	public Int64 VNRLONG
	{
		// VNRLONG is read with FieldGetLI, which gives Int64 where VNR gives Int32.
		get { return base.FieldGetLI("VNRLONG" ); }
		set { base.FieldPut("VNRLONG", value);}
	}
	#endregion
}
