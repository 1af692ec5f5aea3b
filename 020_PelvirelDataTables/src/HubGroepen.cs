/*
 * Typed access to HubGroepen rows with a long ID and a string description, plus a seek on the
 * primarykey order tag.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table HubGroepen (HubGroepen.DBF)
/// </summary>
public class HubGroepen : DecoratedDbTable, IStronglyTypedDbTable
{
    public HubGroepen() : base(null)
    {
    }

    public HubGroepen(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    //HubGroepen.ID
    public long ID
    {
        get => FieldGetLI("ID");
        // FieldPut receives ID as a double, so ID = 42 writes 42.0; reads come back through
        // FieldGetLI as long.
        set => FieldPut("ID", (double)value);
    }

    //HubGroepen.Omschrijving
    public string Omschrijving
    {
        get => FieldGetC("Omschrijving");
        set => FieldPut("Omschrijving", value);
    }

    public bool SetOrderFast_primarykey()
    {
        return SetOrderFast("primarykey");
    }

    public bool Seek_primarykey(object id)
    {
        SetOrderFast("primarykey");
        // id is typed object and goes into the array unconverted.
        return SeekIgnoreNullValues(new object[] { "id", id });
    }
}
