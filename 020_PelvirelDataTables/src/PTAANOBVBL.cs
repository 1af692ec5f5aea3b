/*
 * Typed wrapper over a DbTable keyed by DEVISIE, with three text fields and two bool fields read
 * through FieldGetL. Seek_DEVISIE selects the DEVISIE index and seeks with that one value.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class PTAANOBVBL : DecoratedDbTable, IStronglyTypedDbTable
{    
    public PTAANOBVBL() : base(null) { }
    public PTAANOBVBL(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public string DEVISIE
	{ 
		get { return FieldGetC("DEVISIE"); }
		set { FieldPut("DEVISIE", value); }
	} 
    public string BESTCODES
	{ 
		get { return FieldGetC("BESTCODES"); }
		set { FieldPut("BESTCODES", value); }
	} 
    public string VOORRADEN
	{ 
		get { return FieldGetC("VOORRADEN"); }
		set { FieldPut("VOORRADEN", value); }
	} 
    public bool PTAANVIABP
	{ 
		get { return FieldGetL("PTAANVIABP"); }
		set { FieldPut("PTAANVIABP", value); }
	} 
    public bool PTBESTUNK
	{ 
		get { return FieldGetL("PTBESTUNK"); }
		set { FieldPut("PTBESTUNK", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on DEVISIE
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_DEVISIE() => SetOrderFast("DEVISIE");
	/// <summary>
	/// Find DEVISIE.
	/// </summary>
	public bool Seek_DEVISIE(SeekString devisie)
	{
		// Selecting the index first makes the seek run in DEVISIE order, whatever order the table
		// had before.
		SetOrderFast("DEVISIE");
		// Only devisie is sent. BESTCODES, VOORRADEN and the bool fields play no part in the
		// lookup.
		return SeekIgnoreNullValues(new object?[] { nameof(devisie), devisie });
	}
    #endregion
}
