namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using System;

/// <summary>
/// Typed view over packaging movements per code, FVOORCOD and customer, with handling flags.
/// </summary>
public class FUSTTERMSALDO : DecoratedDbTable, IStronglyTypedDbTable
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
    public FUSTTERMSALDO() : this(null)
    {
    }

    /// <summary>
    /// Creates a new instance that decorates <paramref name="decorated" />.
    /// </summary>
    public FUSTTERMSALDO(DbTable decorated) : base(decorated)
    {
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
    /// Gets or sets the FVOORCOD value for the current record.
    /// </summary>
    public string FVOORCOD
    {
        get => FieldGetC("FVOORCOD");
        set => FieldPut("FVOORCOD", value);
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
    /// Gets or sets the INNAME value for the current record.
    /// </summary>
    public bool INNAME
    {
        // INNAME and HANDLED are read with the logical getter, so both columns must hold boolean
        // fields.
        get => FieldGetL("INNAME");
        set => FieldPut("INNAME", value);
    }

    /// <summary>
    /// Gets or sets the AANTAL value for the current record.
    /// </summary>
    public int AANTAL
    {
        // Stored as int, so negative quantities are not prevented here.
        get => FieldGetI("AANTAL");
        set => FieldPut("AANTAL", value);
    }

    /// <summary>
    /// Gets or sets the HANDLED value for the current record.
    /// </summary>
    public bool HANDLED
    {
        get => FieldGetL("HANDLED");
        set => FieldPut("HANDLED", value);
    }

    /// <summary>
    /// Gets or sets the CREATIE value for the current record.
    /// </summary>
    public DateTime CREATIE
    {
        get => FieldGetTS("CREATIE");
        set => FieldPut("CREATIE", value);
    }

    /// <summary>
    /// Sets the sort index using the attributes in SetOrderFast_FUSTCOD to increase 
    /// performance.
    /// </summary>
    public bool SetOrderFast_FUSTCOD()
    {
        return SetOrderFast("FUSTCOD");
    }

    /// <summary>
    /// Sets the sort index using the attributes in SetOrderFast_DEBNR to increase 
    /// performance.
    /// </summary>
    public bool SetOrderFast_DEBNR()
    {
        return SetOrderFast("DEBNR");
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_FUSTCOD.
    /// </summary>
    /// <param name="fustcod">The value to seek.</param>
    /// <param name="fvoorcod">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_FUSTCOD(SeekString fustcod, SeekString? fvoorcod = null)
    {
        // Code first, then fvoorcod; a null fvoorcod seeks on the code alone.
        SetOrderFast("FUSTCOD");    
        return SeekIgnoreNullValues(new object[]{"fustcod", fustcod, "fvoorcod", fvoorcod});
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_DEBNR.
    /// </summary>
    /// <param name="debnr">The value to seek.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_DEBNR(SeekString debnr)
    {
        // The DEBNR index is sought on debnr only, so rows for one customer follow each other from
        // the row found.
        SetOrderFast("DEBNR");    
        return SeekIgnoreNullValues(new object[]{"debnr", debnr});
    }
}
