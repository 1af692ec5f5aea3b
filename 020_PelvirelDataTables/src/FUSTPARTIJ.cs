namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;

/// <summary>
/// Typed view over packaging batches, seekable by code or by FVOORCOD with code.
/// </summary>
public class FUSTPARTIJ : DecoratedDbTable, IStronglyTypedDbTable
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
    public FUSTPARTIJ() : this(null)
    {
    }

    /// <summary>
    /// Creates a new instance that decorates <paramref name="decorated" />.
    /// </summary>
    public FUSTPARTIJ(DbTable decorated) : base(decorated)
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
    /// Gets or sets the AANTAL value for the current record.
    /// </summary>
    public int AANTAL
    {
        // Stored as int, so negative quantities are not prevented here.
        get => FieldGetI("AANTAL");
        set => FieldPut("AANTAL", value);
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
    /// Gets or sets the FPARTIJNR value for the current record.
    /// </summary>
    public string FPARTIJNR
    {
        get => FieldGetC("FPARTIJNR");
        set => FieldPut("FPARTIJNR", value);
    }

    /// <summary>
    /// Gets or sets the OPMERKING value for the current record.
    /// </summary>
    public string OPMERKING
    {
        get => FieldGetC("OPMERKING");
        set => FieldPut("OPMERKING", value);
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
    /// Sets the sort index using the attributes in SetOrderFast_FVOORCOD to increase 
    /// performance.
    /// </summary>
    public bool SetOrderFast_FVOORCOD()
    {
        return SetOrderFast("FVOORCOD");
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_FUSTCOD.
    /// </summary>
    /// <param name="fustcod">The value to seek.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_FUSTCOD(SeekString fustcod)
    {
        // The FUSTCOD index is sought on the code only; a missing code lands on the next greater
        // row.
        SetOrderFast("FUSTCOD");    
        return SeekIgnoreNullValues(new object[]{"fustcod", fustcod});
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_FVOORCOD.
    /// </summary>
    /// <param name="fvoorcod">The value to seek.</param>
    /// <param name="fustcod">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_FVOORCOD(SeekString fvoorcod, SeekString? fustcod = null)
    {
        // With fustcod null the seek matches on fvoorcod alone and lands on its first row.
        SetOrderFast("FVOORCOD");    
        // Names and values alternate, in the key order of the FVOORCOD index.
        return SeekIgnoreNullValues(new object[]{"fvoorcod", fvoorcod, "fustcod", fustcod});
    }
}
