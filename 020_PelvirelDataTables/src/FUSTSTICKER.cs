namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using System;

/// <summary>
/// Typed view over scanned packaging stickers with a long ID as key.
/// </summary>
public class FustSticker : DecoratedDbTable, IStronglyTypedDbTable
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
    public FustSticker() : this(null)
    {
    }

    /// <summary>
    /// Creates a new instance that decorates <paramref name="decorated" />.
    /// </summary>
    public FustSticker(DbTable decorated) : base(decorated)
    {
    }




    /// <summary>
    /// Gets or sets the Id value for the current record.
    /// </summary>
    public long ID
    {
        get => FieldGetLI("ID");
        set => FieldPut("ID", value);
    }

    /// <summary>
    /// Gets or sets the Fustcode value for the current record.
    /// </summary>
    public string FustCode
    {
        get => FieldGetC("FustCode");
        set => FieldPut("FustCode", value);
    }

    /// <summary>
    /// Gets or sets the DebNr value for the current record.
    /// </summary>
    public string DebNr
    {
        get => FieldGetC("DebNr");
        set => FieldPut("DebNr", value);
    }

    /// <summary>
    /// Gets or sets the OrdNr value for the current record.
    /// </summary>
    public string OrdNr
    {
        get => FieldGetC("OrdNr");
        set => FieldPut("OrdNr", value);
    }

    /// <summary>
    /// Gets or sets the FustOrdNr value for the current record.
    /// </summary>
    public string FustOrdNr
    {
        get => FieldGetC("FustOrdNr");
        set => FieldPut("FustOrdNr", value);
    }

    /// <summary>
    /// Gets or sets the Creatie value for the current record.
    /// </summary>
    public DateTime Creatie
    {
        // Read as a timestamp, so the time of creation is kept alongside the date.
        get => FieldGetTS("Creatie");
        set => FieldPut("Creatie", value);
    }

    /// <summary>
    /// Gets or sets the StickerVolgNr value for the current record.
    /// </summary>
    public int StickerVolgNr
    {
        // Stored as int; the shown code does nothing to keep it unique.
        get => FieldGetI("StickerVolgNr");
        set => FieldPut("StickerVolgNr", value);
    }

    /// <summary>
    /// Gets or sets the FustAdminGescand value for the current record.
    /// </summary>
    public DateTime FustAdminGescand
    {
        // Read as a timestamp like Creatie; what an unscanned sticker holds depends on the field
        // getter.
        get => FieldGetTS("FustAdminGescand");
        set => FieldPut("FustAdminGescand", value);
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
        // ID is the only index, so a search by customer or order means scanning rows.
        SetOrderFast("ID");    
        // A single non-nullable key, always included in the seek.
        return SeekIgnoreNullValues(new object[]{"id", id});
    }
}
