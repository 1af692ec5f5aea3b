/*
 * Maps rows of the VOORMARK table to string properties for two preparation codes and a bay code.
 * VOORCOD holds six characters and WSVOORCOD holds five. There is one order per code, and each
 * Seek method switches to its own order before searching. Nothing here restores the previous
 * order, so after a seek the current order is the one that seek chose.
 */
#nullable enable
#pragma warning disable CS1591, CS8603
#region Using directives
using Pelvirel.Data.Common;
using Pelvirel.Dictionary;
#endregion

namespace Pelvirel.Data.Tables;

[TableTypeInfo("VOORMARK", "VOORMARK", DatabaseAccessType.Local)]
public class VOORMARK : DecoratedDbTable, IStronglyTypedDbTable
{
	/*-----------------------------------------------------------------------------------
	 * Default constructor.
	*/
	public VOORMARK()
	    : base(null)
	{
	}
	
	/*-----------------------------------------------------------------------------------
	 * Constructor.
	*/
	public VOORMARK(DbTable? decorated)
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
	
	/* Field WSVOORCOD [CHAR(5)] - Code of preparation */
	[P4DField(FieldInfo = "Code of preparation")]
	public string WSVOORCOD { get { return FieldGetC("WSVOORCOD"); } set { FieldPut("WSVOORCOD", value); } }
	
	/* Field CELCOD [CHAR(5)] - Code of production bay */
	[P4DField(FieldInfo = "Code of production bay")]
	public string CELCOD { get { return FieldGetC("CELCOD"); } set { FieldPut("CELCOD", value); } }

	
	public bool SetOrderFast_VOORCOD()
	{
		return SetOrderFast("VOORCOD");
	}
	
	public bool SetOrderFast_WSVOORCOD()
	{
		return SetOrderFast("WSVOORCOD");
	}
	
	public bool Seek_VOORCOD(SeekString voorcod)
	{
		// Sets the VOORCOD order before searching; the array alternates field names and values,
		// here a single pair.
		SetOrderFast("VOORCOD");
		
		return SeekIgnoreNullValues(new object?[] { "voorcod", voorcod });
	}
	
	public bool Seek_WSVOORCOD(SeekString wsvoorcod)
	{
		// Uses the same pattern on the WSVOORCOD order, so a caller that later depends on the
		// VOORCOD order has to set it again.
		SetOrderFast("WSVOORCOD");
		
		return SeekIgnoreNullValues(new object?[] { "wsvoorcod", wsvoorcod });
	}

} /* END CLASS */
