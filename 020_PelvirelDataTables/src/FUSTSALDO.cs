namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;

/// <summary>
/// Typed view over outstanding packaging per customer and code.
/// </summary>
public class FUSTSALDO : DecoratedDbTable, IStronglyTypedDbTable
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
    public FUSTSALDO() : this(null)
    {
    }

    /// <summary>
    /// Creates a new instance that decorates <paramref name="decorated" />.
    /// </summary>
    public FUSTSALDO(DbTable decorated) : base(decorated)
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
    /// Gets or sets the UITSTAAND value for the current record.
    /// </summary>
    public int UITSTAAND
    {
        // Stored as int, so totals from many records can overflow when added up in an int.
        get => FieldGetI("UITSTAAND");
        set => FieldPut("UITSTAAND", value);
    }

    /// <summary>
    /// Sets the sort index using the attributes in SetOrderFast_DEBNRFC to increase 
    /// performance.
    /// </summary>
    public bool SetOrderFast_DEBNRFC()
    {
        return SetOrderFast("DEBNRFC");
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_DEBNRFC.
    /// </summary>
    /// <param name="debnr">The value to seek.</param>
    /// <param name="fustcod">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_DEBNRFC(SeekString debnr, SeekString? fustcod = null)
    {
        // DEBNRFC orders on debnr then fustcod; debnr alone lands on that customer's first row.
        SetOrderFast("DEBNRFC");    
        return SeekIgnoreNullValues(new object[]{"debnr", debnr, "fustcod", fustcod});
    }
}
