/*
 * Gives typed access to the fields of a wrapped DbTable, using DecoratedDbTable to do the work.
 * Each property passes its own name as the field name. Reads go to a base getter chosen by the
 * property's type, and writes go to FieldPut. Seek_CONFID first selects the CONFID index and then
 * passes its arguments on to SeekIgnoreNullValues. The wrapped table comes either from the
 * constructor or from a later SetDecorated call.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class PRSCNFBACT : DecoratedDbTable, IStronglyTypedDbTable
{    
    /// <summary>
    /// The parameterless constructor passes null as the wrapped table, so one can be supplied later
    /// through SetDecorated.
    /// </summary>
    public PRSCNFBACT() : base(null) { }
    public PRSCNFBACT(DbTable? decorated) : base(decorated) { }

    /// <summary>
    /// Swaps the wrapped table through the base Set, so one instance can be pointed at another
    /// DbTable.
    /// </summary>
    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public string CONFIG
	{ 
		get { return FieldGetC("CONFIG"); }
		set { FieldPut("CONFIG", value); }
	} 
    public int ID
	{ 
		get { return FieldGetI("ID"); }
		set { FieldPut("ID", value); }
	} 
    public int RULEID
	{ 
		get { return FieldGetI("RULEID"); }
		set { FieldPut("RULEID", value); }
	} 
    public int KOSTTYPE
	{ 
		get { return FieldGetI("KOSTTYPE"); }
		set { FieldPut("KOSTTYPE", value); }
	} 
    public int TYPE
	{ 
		get { return FieldGetI("TYPE"); }
		set { FieldPut("TYPE", value); }
	} 
    public int ROUNDDEC
	{ 
		get { return FieldGetI("ROUNDDEC"); }
		set { FieldPut("ROUNDDEC", value); }
	} 
    public bool ROUND
	{ 
		get { return FieldGetL("ROUND"); }
		set { FieldPut("ROUND", value); }
	} 
    public int PRIJZEN
	{ 
		get { return FieldGetI("PRIJZEN"); }
		set { FieldPut("PRIJZEN", value); }
	} 
    public int OPSLTYPE
	{ 
		get { return FieldGetI("OPSLTYPE"); }
		set { FieldPut("OPSLTYPE", value); }
	} 
    public int ACTION
	{ 
		get { return FieldGetI("ACTION"); }
		set { FieldPut("ACTION", value); }
	} 
    public int NEXTID
	{ 
		get { return FieldGetI("NEXTID"); }
		set { FieldPut("NEXTID", value); }
	} 
    public int ELSEID
	{ 
		get { return FieldGetI("ELSEID"); }
		set { FieldPut("ELSEID", value); }
	} 
    public bool HFDKLNT
	{ 
		get { return FieldGetL("HFDKLNT"); }
		set { FieldPut("HFDKLNT", value); }
	} 
    public short OPSLVAN
	{ 
		get { return FieldGetSI("OPSLVAN"); }
		set { FieldPut("OPSLVAN", value); }
	} 
    public int LGKOSTTYPE
	{ 
		get { return FieldGetI("LGKOSTTYPE"); }
		set { FieldPut("LGKOSTTYPE", value); }
	} 
    public bool KSTDEBLAST
	{ 
		get { return FieldGetL("KSTDEBLAST"); }
		set { FieldPut("KSTDEBLAST", value); }
	} 
    public bool OVERBASIS
	{ 
		get { return FieldGetL("OVERBASIS"); }
		set { FieldPut("OVERBASIS", value); }
	} 
    public string IfParameter1
	{ 
		get { return FieldGetC("IfParameter1"); }
		set { FieldPut("IfParameter1", value); }
	} 
    public bool LaatsteRetailKostPrijsStap
	{ 
		get { return FieldGetL("LaatsteRetailKostPrijsStap"); }
		set { FieldPut("LaatsteRetailKostPrijsStap", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on CONFID
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_CONFID() => SetOrderFast("CONFID");
	/// <summary>
	/// Find CONFID. Leave optional parameters null to ignore it.
	/// </summary>
	public bool Seek_CONFID(SeekString config, int? id = null)
	{
		// No property is named CONFID. The values sent for this index are config and then id. The
		// bool returned by SetOrderFast is not checked here, so the method returns only the seek's
		// result.
		SetOrderFast("CONFID");
		// Values go as alternating name/value pairs built with nameof, so the keys are the
		// parameter names. When id is left out, this sends { "config", config, "id", null },
		// because a null int? boxes to a null reference.
		return SeekIgnoreNullValues(new object?[] { nameof(config), config,
				nameof(id), id });
	}
    #endregion
}
