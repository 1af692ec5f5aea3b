namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using System;

/// <summary>
/// Typed view over rental records per customer and packaging code, with two indexes that differ
/// only in the date used as the last key.
/// </summary>
public class FUSTHUUR : DecoratedDbTable, IStronglyTypedDbTable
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
    public FUSTHUUR() : this(null)
    {
    }

    /// <summary>
    /// Creates a new instance that decorates <paramref name="decorated" />.
    /// </summary>
    public FUSTHUUR(DbTable decorated) : base(decorated)
    {
    }




    /// <summary>
    /// Gets or sets the DEBNR value for the current record.
    /// </summary>
    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }

    /// <summary>
    /// Gets or sets the FUSTCOD value for the current record.
    /// </summary>
    public string FUSTCOD
    {
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }

    /// <summary>
    /// Gets or sets the FACTDATUM value for the current record.
    /// </summary>
    public DateTime FACTDATUM
    {
        // Read with the date getter, so any time of day is not returned.
        get => FieldGetD("FACTDATUM");
        set => FieldPut("FACTDATUM", value);
    }

    /// <summary>
    /// Gets or sets the GEFACTDAGEN value for the current record.
    /// </summary>
    public int GEFACTDAGEN
    {
        // Stored as int, so sums over many records can overflow when added up in an int.
        get => FieldGetI("GEFACTDAGEN");
        set => FieldPut("GEFACTDAGEN", value);
    }

    /// <summary>
    /// Gets or sets the DATUM value for the current record.
    /// </summary>
    public DateTime DATUM
    {
        get => FieldGetD("DATUM");
        set => FieldPut("DATUM", value);
    }

    /// <summary>
    /// Gets or sets the UITSTAAND value for the current record.
    /// </summary>
    public int UITSTAAND
    {
        get => FieldGetI("UITSTAAND");
        set => FieldPut("UITSTAAND", value);
    }

    /// <summary>
    /// Sets the sort index using the attributes in SetOrderFast_DATUM to increase 
    /// performance.
    /// </summary>
    public bool SetOrderFast_DATUM()
    {
        // Selects the index whose last key is DATUM; Seek_DATUM sets it itself.
        return SetOrderFast("DATUM");
    }

    /// <summary>
    /// Sets the sort index using the attributes in SetOrderFast_FACTDATUM to increase 
    /// performance.
    /// </summary>
    public bool SetOrderFast_FACTDATUM()
    {
        return SetOrderFast("FACTDATUM");
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_DATUM.
    /// </summary>
    /// <param name="debnr">The value to seek.</param>
    /// <param name="fustcod">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <param name="datum">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_DATUM(SeekString debnr, SeekString? fustcod = null, DateTime? datum = null)
    {
        // The DATUM index holds debnr, fustcod and datum in that order, so a datum without a
        // fustcod leaves the gap between them unseeked.
        SetOrderFast("DATUM");    
        return SeekIgnoreNullValues(new object[]{"debnr", debnr, "fustcod", fustcod, "datum", datum});
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_FACTDATUM.
    /// </summary>
    /// <param name="debnr">The value to seek.</param>
    /// <param name="fustcod">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <param name="factdatum">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_FACTDATUM(SeekString debnr, SeekString? fustcod = null, DateTime? factdatum = null)
    {
        // Same layout as Seek_DATUM but ordered on FACTDATUM, so the same key values can land on a
        // different row.
        SetOrderFast("FACTDATUM");    
        // A null fustcod or factdatum is left out of the seek, which then matches on the leading
        // key values only.
        return SeekIgnoreNullValues(new object[]{"debnr", debnr, "fustcod", fustcod, "factdatum", factdatum});
    }
}
