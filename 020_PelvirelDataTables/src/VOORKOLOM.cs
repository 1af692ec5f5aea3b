/*
 * Wraps a row of the VOORKOLOM table as typed properties. Each property reads or writes its column
 * by passing the column name to FieldGetC, FieldGetL or FieldPut on the decorated table. Lookups
 * use a single order, VOORCOD, which the seek selects before it searches.
 */
#nullable enable
#pragma warning disable CS1591, CS8603
#region Using directives
using Pelvirel.Data.Common;
using Pelvirel.Dictionary;
#endregion

namespace Pelvirel.Data.Tables;

/// <summary>
/// Tags the class with table name VOORKOLOM and access type Local.
/// </summary>
[TableTypeInfo("VOORKOLOM", "VOORKOLOM", DatabaseAccessType.Local)]
public class VOORKOLOM : DecoratedDbTable, IStronglyTypedDbTable
{
	/*-----------------------------------------------------------------------------------
	 * Default constructor.
	*/
	public VOORKOLOM()
	    : base(null)
	{
	}
	
	/*-----------------------------------------------------------------------------------
	 * Constructor.
	*/
	public VOORKOLOM(DbTable? decorated)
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
	
	
	/* Field VOORCOD [CHAR(6)] - Code of preparation */
	[P4DField(FieldInfo = "Code of preparation")]
	public string VOORCOD { get { return FieldGetC("VOORCOD"); } set { FieldPut("VOORCOD", value); } }
	
	/* Field HEADER [CHAR(50)] - Kolomkop */
	[P4DField(FieldInfo = "Kolomkop")]
	public string HEADER { get { return FieldGetC("HEADER"); } set { FieldPut("HEADER", value); } }

	/* Field READONLY [LOGICAL(1)] - Kolomwaarde alleen lezen */
    [P4DField(FieldInfo = "Kolomwaarde alleen lezen")]
    public bool READONLY { get { return FieldGetL("READONLY"); } set { FieldPut("READONLY", value); } }
    
    public bool SetOrderFast_VOORCOD()
	{
		return SetOrderFast("VOORCOD");
	}
	
	public bool Seek_VOORCOD(SeekString voorcod)
	{
		// Selects the VOORCOD order before the search; its bool result is not checked here,
		// whereas SetOrderFast_VOORCOD returns it to the caller.
		SetOrderFast("VOORCOD");
		
		return SeekIgnoreNullValues(new object?[] { "voorcod", voorcod });
	}

} /* END CLASS */
