/*
 * Wraps a DbTable to read and write the ID, Codering and Omschrijving columns as typed properties.
 * Seek_ID switches to the "ID" order before seeking on a long key.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class DocumentType : DecoratedDbTable, IStronglyTypedDbTable
{
    public DocumentType()
        : base(null)
    {
    }

    public DocumentType(DbTable decorated)
        : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated) => base.Set(decorated);

    public long ID
    {
        get => FieldGetLI("ID");
        set => FieldPut("ID", value);
    }

    public string Codering
    {
        get => FieldGetC("Codering");
        set => FieldPut("Codering", value);
    }

    public string Omschrijving
    {
        get => FieldGetC("Omschrijving");
        set => FieldPut("Omschrijving", value);
    }

    public bool SetOrderFast_ID()
        => SetOrderFast("ID");

    /// <summary>
    /// The bool from SetOrderFast is discarded; only the seek outcome is returned.
    /// </summary>
    public bool Seek_ID(long id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues(["id", id]);
    }
}
