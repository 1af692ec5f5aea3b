namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;

/// <summary>
/// Typed view over colour markings with a long ID as key.
/// </summary>
public class FustMarkering : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Sets the table that this instance decorates.
    /// </summary>
    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    /// <summary>
    /// Creates a new instance without a decorated table.
    /// </summary>
    public FustMarkering() : this(null)
    {
    }

    /// <summary>
    /// Creates a new instance that decorates <paramref name="decorated" />.
    /// </summary>
    public FustMarkering(DbTable decorated) : base(decorated)
    {
    }




    /// <summary>
    /// Gets or sets the Id value for the current record.
    /// </summary>
    public long ID
    {
        // Read with the long getter; a value set here is passed to FieldPut as a long.
        get => FieldGetLI("ID");
        set => FieldPut("ID", value);
    }

    /// <summary>
    /// Gets or sets the Omschrijving value for the current record.
    /// </summary>
    public string Omschrijving
    {
        get => FieldGetC("Omschrijving");
        set => FieldPut("Omschrijving", value);
    }

    /// <summary>
    /// Gets or sets the KleurARGB value for the current record.
    /// </summary>
    public int KleurARGB
    {
        // An ARGB colour packed into one int; for example 0xFFFF0000 is opaque red and reads back
        // as a negative number.
        get => FieldGetI("KleurARGB");
        set => FieldPut("KleurARGB", value);
    }

    /// <summary>
    /// Sets the sort index using the attributes in SetOrderFast_ID to increase 
    /// performance.
    /// </summary>
    public bool SetOrderFast_ID()
    {
        return SetOrderFast("ID");
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_ID.
    /// </summary>
    /// <param name="id">The value to seek.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_ID(long id)
    {
        SetOrderFast("ID");    
        // The id is a non-nullable long, so it is always part of the seek.
        return SeekIgnoreNullValues(new object[]{"id", id});
    }
}
