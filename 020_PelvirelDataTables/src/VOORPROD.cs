/*
 * Exposes rows of the VOORPROD table as typed properties for a preparation code, a bay code and
 * the VAST flag. Reads and writes pass the column name to the decorated table. A single order,
 * VOORCOD, backs the seek.
 */
#nullable enable
#pragma warning disable CS1591, CS8603
#region Using directives
using Pelvirel.Data.Common;
using Pelvirel.Dictionary;
#endregion

namespace Pelvirel.Data.Tables;

/// <summary>
/// Tagged with access type Global, unlike the Local VOORMARK and VOORKOLOM tables.
/// </summary>
[TableTypeInfo("VOORPROD", "VOORPROD", DatabaseAccessType.Global)]
public class VOORPROD : DecoratedDbTable, IStronglyTypedDbTable
{
	/*-----------------------------------------------------------------------------------
	 * Default constructor.
	*/
	public VOORPROD()
	    : base(null)
	{
	}
	
	/*-----------------------------------------------------------------------------------
	 * Constructor.
	*/
	public VOORPROD(DbTable? decorated)
	    : base(decorated)
	{
	}

	/*-----------------------------------------------------------------------------------
	 * Set decorated DbTable
	*/
	public void SetDecorated(DbTable? decorated)
	{
        base.Set(decorated);
	}
	
	
	/* Field VOORCOD [CHAR(5)] - Code of preparation */
	[P4DField(FieldInfo = "Code of preparation")]
	public string VOORCOD { get { return FieldGetC("VOORCOD"); } set { FieldPut("VOORCOD", value); } }
	
	/* Field CELCOD [CHAR(5)] - Code of production bay */
	[P4DField(FieldInfo = "Code of production bay")]
	public string CELCOD { get { return FieldGetC("CELCOD"); } set { FieldPut("CELCOD", value); } }
	
	/* Field VAST [LOGICAL(1)] - Defined */
	[P4DField(FieldInfo = "Defined")]
	public bool VAST { get { return FieldGetL("VAST"); } set { FieldPut("VAST", value); } }

	
	public bool SetOrderFast_VOORCOD()
	{
		return SetOrderFast("VOORCOD");
	}
	
	/// <summary>
	/// celcod is optional: when omitted it stays null and is still placed in the array as the
	/// second name and value pair, after voorcod.
	/// </summary>
	public bool Seek_VOORCOD(SeekString voorcod, SeekString? celcod = null)
	{
		SetOrderFast("VOORCOD");
		
		return SeekIgnoreNullValues(new object?[] { "voorcod", voorcod, "celcod", celcod });
	}

} /* END CLASS */
