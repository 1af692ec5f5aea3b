namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;

/// <summary>
/// Typed view over the packaging group table, with one description field per language suffix next
/// to the base description.
/// </summary>
public class FUSTGROEP : DecoratedDbTable, IStronglyTypedDbTable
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
    public FUSTGROEP() : this(null)
    {
    }

    /// <summary>
    /// Creates a new instance that decorates <paramref name="decorated" />.
    /// </summary>
    public FUSTGROEP(DbTable decorated) : base(decorated)
    {
    }




    /// <summary>
    /// Gets or sets the FUSTGRPCOD value for the current record.
    /// </summary>
    public string FUSTGRPCOD
    {
        // The group code is also the only key that Seek_FUSTGRPCOD can search on.
        get => FieldGetC("FUSTGRPCOD");
        set => FieldPut("FUSTGRPCOD", value);
    }

    /// <summary>
    /// Gets or sets the OMSCHR value for the current record.
    /// </summary>
    public string OMSCHR
    {
        // Each OMSCHR variant is a separate column; a new language needs its own property with the
        // exact column name.
        get => FieldGetC("OMSCHR");
        set => FieldPut("OMSCHR", value);
    }

    /// <summary>
    /// Gets or sets the OMSCHR_D value for the current record.
    /// </summary>
    public string OMSCHR_D
    {
        get => FieldGetC("OMSCHR_D");
        set => FieldPut("OMSCHR_D", value);
    }

    /// <summary>
    /// Gets or sets the OMSCHR_E value for the current record.
    /// </summary>
    public string OMSCHR_E
    {
        get => FieldGetC("OMSCHR_E");
        set => FieldPut("OMSCHR_E", value);
    }

    /// <summary>
    /// Gets or sets the OMSCHR_F value for the current record.
    /// </summary>
    public string OMSCHR_F
    {
        get => FieldGetC("OMSCHR_F");
        set => FieldPut("OMSCHR_F", value);
    }

    /// <summary>
    /// Gets or sets the OMSCHR_G value for the current record.
    /// </summary>
    public string OMSCHR_G
    {
        get => FieldGetC("OMSCHR_G");
        set => FieldPut("OMSCHR_G", value);
    }

    /// <summary>
    /// Gets or sets the OMSCHR_H value for the current record.
    /// </summary>
    public string OMSCHR_H
    {
        get => FieldGetC("OMSCHR_H");
        set => FieldPut("OMSCHR_H", value);
    }

    /// <summary>
    /// Gets or sets the OMSCHR_I value for the current record.
    /// </summary>
    public string OMSCHR_I
    {
        get => FieldGetC("OMSCHR_I");
        set => FieldPut("OMSCHR_I", value);
    }

    /// <summary>
    /// Gets or sets the OMSCHR_J value for the current record.
    /// </summary>
    public string OMSCHR_J
    {
        get => FieldGetC("OMSCHR_J");
        set => FieldPut("OMSCHR_J", value);
    }

    /// <summary>
    /// Gets or sets the OMSCHR_K value for the current record.
    /// </summary>
    public string OMSCHR_K
    {
        get => FieldGetC("OMSCHR_K");
        set => FieldPut("OMSCHR_K", value);
    }

    /// <summary>
    /// Gets or sets the OMSCHR_L value for the current record.
    /// </summary>
    public string OMSCHR_L
    {
        get => FieldGetC("OMSCHR_L");
        set => FieldPut("OMSCHR_L", value);
    }

    /// <summary>
    /// Gets or sets the NIETOPCMR value for the current record.
    /// </summary>
    public bool NIETOPCMR
    {
        // Read with the logical getter, so the column must hold a boolean field.
        get => FieldGetL("NIETOPCMR");
        set => FieldPut("NIETOPCMR", value);
    }

    /// <summary>
    /// Sets the sort index using the attributes in SetOrderFast_FUSTGRPCOD to increase 
    /// performance.
    /// </summary>
    public bool SetOrderFast_FUSTGRPCOD()
    {
        return SetOrderFast("FUSTGRPCOD");
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_FUSTGRPCOD.
    /// </summary>
    /// <param name="fustgrpcod">The value to seek.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_FUSTGRPCOD(SeekString fustgrpcod)
    {
        // Setting the order first is needed because the seek is interpreted against the active
        // index.
        SetOrderFast("FUSTGRPCOD");    
        // A single key pair; a code that is not present lands on the next greater row, so the
        // return value must be checked before reading fields.
        return SeekIgnoreNullValues(new object[]{"fustgrpcod", fustgrpcod});
    }
}
