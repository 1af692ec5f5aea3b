using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table HOOFDPG represents a low-level, table-driven class.
/// 
/// Mapped table name: HOOFDPG
/// </summary>
public class HOOFDPG : DecoratedDbTable, IStronglyTypedDbTable {

	/// <summary>
	/// Creates a HOOFDPG instance, without a decorated dbTable.
	/// </summary>
	public HOOFDPG() : base(null) { }

	/// <summary>
	/// Creates a HOOFDPG instance, with a decorated dbTable.
	/// </summary>
	/// <param name="decorated"></param>
	public HOOFDPG(DbTable decorated) : base(decorated) { }

	/// <summary>
	/// set the decorated dbTable.
	/// </summary>
	/// <param name="decorated"></param>
	public void SetDecorated(DbTable decorated) {
		// Replaces the table this wrapper forwards to; the properties and seeks below act on
		// whichever table was set last.
		Set(decorated);
	}

    public long HOOFDPGID
    {
        get { return FieldGetLI("HOOFDPGID"); }
        // The long is cast to double before it is stored, so an id above 2^53
        // (9,007,198,254,740,992) may be stored inexactly.
        set { FieldPut("HOOFDPGID", (double)value); }
    }

    public string TEXT_NL
    {
        get { return FieldGetC("TEXT_NL"); }
        set { FieldPut("TEXT_NL", value); }
    }

    public string TEXT_D
    {
        get { return FieldGetC("TEXT_D"); }
        set { FieldPut("TEXT_D", value); }
    }

    public string TEXT_E
    {
        get { return FieldGetC("TEXT_E"); }
        set { FieldPut("TEXT_E", value); }
    }

    public string TEXT_F
    {
        get { return FieldGetC("TEXT_F"); }
        set { FieldPut("TEXT_F", value); }
    }

    public string TEXT_G
    {
        get { return FieldGetC("TEXT_G"); }
        set { FieldPut("TEXT_G", value); }
    }

    public string TEXT_H
    {
        get { return FieldGetC("TEXT_H"); }
        set { FieldPut("TEXT_H", value); }
    }

    public string TEXT_I
    {
        get { return FieldGetC("TEXT_I"); }
        set { FieldPut("TEXT_I", value); }
    }

    public string TEXT_J
    {
        get { return FieldGetC("TEXT_J"); }
        set { FieldPut("TEXT_J", value); }
    }

    public string TEXT_K
    {
        get { return FieldGetC("TEXT_K"); }
        set { FieldPut("TEXT_K", value); }
    }

    public string TEXT_L
    {
        get { return FieldGetC("TEXT_L"); }
        set { FieldPut("TEXT_L", value); }
    }

    public int VOLGORDE
    {
        get { return FieldGetI("VOLGORDE"); }
        // The sort order of the main product groups; callers that list groups in display order use
        // SetOrderFast_VOLGORDE.
        set { FieldPut("VOLGORDE", value); }
    }

    public string TEXT_M
    {
        get { return FieldGetC("TEXT_M"); }
        set { FieldPut("TEXT_M", value); }
    }

    public string TEXT_O
    {
        get { return FieldGetC("TEXT_O"); }
        set { FieldPut("TEXT_O", value); }
    }

    public string TEXT_P
    {
        get { return FieldGetC("TEXT_P"); }
        set { FieldPut("TEXT_P", value); }
    }

    public string TEXT_Q
    {
        get { return FieldGetC("TEXT_Q"); }
        set { FieldPut("TEXT_Q", value); }
    }

    public string TEXT_R
    {
        get { return FieldGetC("TEXT_R"); }
        set { FieldPut("TEXT_R", value); }
    }

    /// <summary>
	/// Set this table to view in index HOOFDPGID using the order fast method.
	/// </summary>
	/// <returns></returns>
	public bool SetOrderFast_HOOFDPGID()
	{
		return SetOrderFast("HOOFDPGID");
	}

	/// <summary>
	/// Set this table to view in index VOLGORDE using the order fast method.
	/// </summary>
	/// <returns></returns>
	public bool SetOrderFast_VOLGORDE()
	{
		// Orders by VOLGORDE so that reading through the table yields the groups in their set
		// display order rather than by id.
		return SetOrderFast("VOLGORDE");
	}

	/// <summary>
	/// Set this table to view in index HOOFDPGID.
	/// Seek records having equivalent, partial or null valued arguments.
	/// </summary>
	/// <param name="hoofdpgid"></param>
	/// <returns></returns>
	public bool Seek_HOOFDPGID(long hoofdpgid) {
		((DbTable)this).SetOrderFast("HOOFDPGID");
		// The seek needs only the id, so it positions on at most one group when ids are unique.
		return SeekIgnoreNullValues(nameof(hoofdpgid), hoofdpgid);
	}

	/// <summary>
	/// Set this table to view in index VOLGORDE.
	/// Seek records having equivalent, partial or null valued arguments.
	/// </summary>
	/// <param name="volgorde"></param>
	/// <returns></returns>
	public bool Seek_VOLGORDE(int volgorde) {
		((DbTable)this).SetOrderFast("VOLGORDE");
		// The seek needs only the sort value; if two groups share a VOLGORDE, it lands on
		// whichever the index holds first.
		return SeekIgnoreNullValues(nameof(volgorde), volgorde);
	}
}
