namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using System;

/// <summary>
/// Typed view over a table whose columns start with an underscore; names are used exactly as
/// stored.
/// </summary>
public class FUSTINFO : DecoratedDbTable, IStronglyTypedDbTable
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
    public FUSTINFO() : this(null)
    {
    }

    /// <summary>
    /// Creates a new instance that decorates <paramref name="decorated" />.
    /// </summary>
    public FUSTINFO(DbTable decorated) : base(decorated)
    {
    }




    /// <summary>
    /// Gets or sets the _FUSTCOD value for the current record.
    /// </summary>
    public string _FUSTCOD
    {
        get => FieldGetC("_FUSTCOD");
        set => FieldPut("_FUSTCOD", value);
    }

    /// <summary>
    /// Gets or sets the _CREATE value for the current record.
    /// </summary>
    public DateTime _CREATE
    {
        // _CREATE and _MODIFY are read as timestamps, so both keep the time of day.
        get => FieldGetTS("_CREATE");
        set => FieldPut("_CREATE", value);
    }

    /// <summary>
    /// Gets or sets the _MODIFY value for the current record.
    /// </summary>
    public DateTime _MODIFY
    {
        get => FieldGetTS("_MODIFY");
        set => FieldPut("_MODIFY", value);
    }

    /// <summary>
    /// Sets the sort index using the attributes in SetOrderFast__FUSTCOD to increase 
    /// performance.
    /// </summary>
    public bool SetOrderFast__FUSTCOD()
    {
        return SetOrderFast("_FUSTCOD");
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast__FUSTCOD.
    /// </summary>
    /// <param name="_fustcod">The value to seek.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek__FUSTCOD(SeekString _fustcod)
    {
        // The index name carries the leading underscore, so it must not be shortened to FUSTCOD.
        SetOrderFast("_FUSTCOD");    
        // The key name passed along is lower case "_fustcod", matching the pattern used by the
        // other seeks.
        return SeekIgnoreNullValues(new object[]{"_fustcod", _fustcod});
    }
}
