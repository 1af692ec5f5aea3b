using Pelvirel.Dictionary;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


/// <summary>
/// Lookup of type codes to text.
/// </summary>
public class COMMTYPE : DecoratedDbTable, IStronglyTypedDbTable
{
	public COMMTYPE() : base(null)
	{
	}
	
	public COMMTYPE(DbTable decorated) : base(decorated)
	{
	}
	
	
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	#region Column TYPECODE
	/// <summary>
	/// COMMTYPE.TYPECODE
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 TYPECODE
	{
		get { return base.FieldGetI("TYPECODE" ); }
		set { base.FieldPut("TYPECODE", value);}
	}
	#endregion
	#region Column TEXT
	/// <summary>
	/// COMMTYPE.TEXT
	/// </summary>
	/// <return> System.String</return>
	public String TEXT
	{
		get { return base.FieldGetC("TEXT" ); }
		set { base.FieldPut("TEXT", value);}
	}
	#endregion
	#region indexes
	/// <summary> 
	/// "CREATE INDEX F000000_c ON F\F000000 (field( \"TYPECODE\"))
	/// "</summary>
	public bool SetOrderFast_TYPECODE()
	{
		return base.SetOrderFast("TYPECODE");
	}
	/// <summary>
	/// SetOrderFast_TYPECODE and Seek()
	/// CREATE INDEX F000000_c ON F\F000000 (field( \"TYPECODE\"))
	/// </summary>
	public bool Seek_TYPECODE(Int32 typecode)
	{
		base.SetOrderFast("TYPECODE");
		return base.SeekIgnoreNullValues((object) "typecode", typecode);
	}
	#endregion
}
