using Pelvirel.Dictionary;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


/// <summary>
/// Settings for an article-key code. Each bool tells whether that part takes part in the key; only
/// OUDERDOM holds a number.
/// </summary>
public class COMPARTKEN : DecoratedDbTable, IStronglyTypedDbTable
{
	public COMPARTKEN() : base(null)
	{
	}
	
	public COMPARTKEN(DbTable decorated) : base(decorated)
	{
	}
	
	
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	#region Column CODE
	/// <summary>
	/// COMPARTK.CODE
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 CODE
	{
		get { return base.FieldGetI("CODE" ); }
		set { base.FieldPut("CODE", value);}
	}
	#endregion
	#region Column OMSCH
	/// <summary>
	/// COMPARTK.OMSCH
	/// </summary>
	/// <return> System.String</return>
	public String OMSCH
	{
		get { return base.FieldGetC("OMSCH" ); }
		set { base.FieldPut("OMSCH", value);}
	}
	#endregion
	#region Column ARTNR
	/// <summary>
	/// COMPARTK.ARTNR
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean ARTNR
	{
		// Bool flag, not the article number itself.
		get { return base.FieldGetL("ARTNR" ); }
		set { base.FieldPut("ARTNR", value);}
	}
	#endregion
	#region Column S01
	/// <summary>
	/// COMPARTK.S01
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean S01
	{
		get { return base.FieldGetL("S01" ); }
		set { base.FieldPut("S01", value);}
	}
	#endregion
	#region Column S02
	/// <summary>
	/// COMPARTK.S02
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean S02
	{
		get { return base.FieldGetL("S02" ); }
		set { base.FieldPut("S02", value);}
	}
	#endregion
	#region Column S03
	/// <summary>
	/// COMPARTK.S03
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean S03
	{
		get { return base.FieldGetL("S03" ); }
		set { base.FieldPut("S03", value);}
	}
	#endregion
	#region Column S04
	/// <summary>
	/// COMPARTK.S04
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean S04
	{
		get { return base.FieldGetL("S04" ); }
		set { base.FieldPut("S04", value);}
	}
	#endregion
	#region Column S05
	/// <summary>
	/// COMPARTK.S05
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean S05
	{
		get { return base.FieldGetL("S05" ); }
		set { base.FieldPut("S05", value);}
	}
	#endregion
	#region Column S06
	/// <summary>
	/// COMPARTK.S06
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean S06
	{
		get { return base.FieldGetL("S06" ); }
		set { base.FieldPut("S06", value);}
	}
	#endregion
	#region Column S07
	/// <summary>
	/// COMPARTK.S07
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean S07
	{
		get { return base.FieldGetL("S07" ); }
		set { base.FieldPut("S07", value);}
	}
	#endregion
	#region Column KWEKER
	/// <summary>
	/// COMPARTK.KWEKER
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean KWEKER
	{
		get { return base.FieldGetL("KWEKER" ); }
		set { base.FieldPut("KWEKER", value);}
	}
	#endregion
	#region Column INHFUST
	/// <summary>
	/// COMPARTK.INHFUST
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean INHFUST
	{
		get { return base.FieldGetL("INHFUST" ); }
		set { base.FieldPut("INHFUST", value);}
	}
	#endregion
	#region Column KLEUR
	/// <summary>
	/// COMPARTK.KLEUR
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean KLEUR
	{
		get { return base.FieldGetL("KLEUR" ); }
		set { base.FieldPut("KLEUR", value);}
	}
	#endregion
	#region Column FUSTCODE
	/// <summary>
	/// COMPARTK.FUSTCODE
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean FUSTCODE
	{
		get { return base.FieldGetL("FUSTCODE" ); }
		set { base.FieldPut("FUSTCODE", value);}
	}
	#endregion
	#region Column VE
	/// <summary>
	/// COMPARTK.VE
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean VE
	{
		get { return base.FieldGetL("VE" ); }
		set { base.FieldPut("VE", value);}
	}
	#endregion
	#region Column LVH
	/// <summary>
	/// COMPARTK.LVH
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean LVH
	{
		get { return base.FieldGetL("LVH" ); }
		set { base.FieldPut("LVH", value);}
	}
	#endregion
	#region Column FEATURECOD
	/// <summary>
	/// COMPARTK.FEATURECOD
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean FEATURECOD
	{
		get { return base.FieldGetL("FEATURECOD" ); }
		set { base.FieldPut("FEATURECOD", value);}
	}
	#endregion
	#region Column OUDERDOM
	/// <summary>
	/// COMPARTK.OUDERDOM
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 OUDERDOM
	{
		get { return base.FieldGetI("OUDERDOM" ); }
		set { base.FieldPut("OUDERDOM", value);}
	}
	#endregion
	#region Column VPARTIJNR
	/// <summary>
	/// COMPARTK.VPARTIJNR
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean VPARTIJNR
	{
		get { return base.FieldGetL("VPARTIJNR" ); }
		set { base.FieldPut("VPARTIJNR", value);}
	}
	#endregion
	#region Column PARTOMSCHR
	/// <summary>
	/// COMPARTK.PARTOMSCHR
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean PARTOMSCHR
	{
		get { return base.FieldGetL("PARTOMSCHR" ); }
		set { base.FieldPut("PARTOMSCHR", value);}
	}
	#endregion
	#region Column LEVCOD
	/// <summary>
	/// COMPARTK.LEVCOD
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean LEVCOD
	{
		get { return base.FieldGetL("LEVCOD" ); }
		set { base.FieldPut("LEVCOD", value);}
	}
	#endregion
	#region Column INHBOS
	/// <summary>
	/// COMPARTK.INHBOS
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean INHBOS
	{
		get { return base.FieldGetL("INHBOS" ); }
		set { base.FieldPut("INHBOS", value);}
	}
	#endregion
	#region Column KWALITEIT
	/// <summary>
	/// COMPARTK.KWALITEIT
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean KWALITEIT
	{
		get { return base.FieldGetL("KWALITEIT" ); }
		set { base.FieldPut("KWALITEIT", value);}
	}
	#endregion
	#region Column TradeItemId
	/// <summary>
	/// COMPARTK.TradeItemId
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean TradeItemId
	{
		// Bool flag here too; the id value is not stored in this table.
		get { return base.FieldGetL("TradeItemId" ); }
		set { base.FieldPut("TradeItemId", value);}
	}
	#endregion
	#region indexes
	/// <summary> 
	/// "CREATE INDEX F000000_c ON F\F000000 (field( \"CODE\"))
	/// "</summary>
	public bool SetOrderFast_CODE()
	{
		return base.SetOrderFast("CODE");
	}
	/// <summary>
	/// SetOrderFast_CODE and Seek()
	/// CREATE INDEX F000000_c ON F\F000000 (field( \"CODE\"))
	/// </summary>
	public bool Seek_CODE(Int32 code)
	{
		base.SetOrderFast("CODE");
		return base.SeekIgnoreNullValues((object) "code", code);
	}
	#endregion
}
