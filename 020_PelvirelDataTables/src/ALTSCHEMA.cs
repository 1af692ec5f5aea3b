/*
 * Maps rows keyed by an int ID to typed properties for ID, the string NAAM and the TimeSpan
 * VERWERTIJD, each reading and writing its column by name.
 */
namespace Pelvirel.Data.Tables;
using Common;

/// <summary>Strongly-typed wrapper for the ALTSCHEMA table.</summary>
public class ALTSCHEMA : DecoratedDbTable, IStronglyTypedDbTable
{
    public ALTSCHEMA() : base(null)
    {
    }

    public ALTSCHEMA(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public int ID
    {
        get => FieldGetI("ID");
        set => FieldPut("ID", value);
    }

    public string NAAM
    {
        get => FieldGetC("NAAM");
        set => FieldPut("NAAM", value);
    }

    public TimeSpan VERWERTIJD
    {
        get => FieldGetT("VERWERTIJD");
        set => FieldPut("VERWERTIJD", value);
    }

    public bool SetOrderFast_ID() => SetOrderFast("ID");

    /// <summary>
    /// Sends the single pair ("id", id), so this search has no optional key parts; the bool
    /// returned by SetOrderFast is not checked.
    /// </summary>
    public bool Seek_ID(int id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues("id", id);
    }
}
