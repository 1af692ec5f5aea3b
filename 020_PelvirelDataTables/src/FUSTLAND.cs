namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;

/// <summary>
/// Typed view over tax codes per packaging code and country, seekable either code first or country
/// first.
/// </summary>
public class FUSTLAND : DecoratedDbTable, IStronglyTypedDbTable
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
    public FUSTLAND() : this(null)
    {
    }

    /// <summary>
    /// Creates a new instance that decorates <paramref name="decorated" />.
    /// </summary>
    public FUSTLAND(DbTable decorated) : base(decorated)
    {
    }




    /// <summary>
    /// Gets or sets the BTWCOD value for the current record.
    /// </summary>
    public int BTWCOD
    {
        // BTWCOD and HUURBTWCOD are separate int codes, one for the sale and one for rental.
        get => FieldGetI("BTWCOD");
        set => FieldPut("BTWCOD", value);
    }

    /// <summary>
    /// Gets or sets the HUURBTWCOD value for the current record.
    /// </summary>
    public int HUURBTWCOD
    {
        get => FieldGetI("HUURBTWCOD");
        set => FieldPut("HUURBTWCOD", value);
    }

    /// <summary>
    /// Gets or sets the FUSTCODE value for the current record.
    /// </summary>
    public string FUSTCODE
    {
        // Note FUSTCODE ends with E here, unlike the FUSTCOD column in the other tables.
        get => FieldGetC("FUSTCODE");
        set => FieldPut("FUSTCODE", value);
    }

    /// <summary>
    /// Gets or sets the LANDCODE value for the current record.
    /// </summary>
    public string LANDCODE
    {
        get => FieldGetC("LANDCODE");
        set => FieldPut("LANDCODE", value);
    }

    /// <summary>
    /// Gets or sets the SPLITSCOD value for the current record.
    /// </summary>
    public short SPLITSCOD
    {
        // Read as a short, limiting the stored value to -32768 to 32767.
        get => FieldGetSI("SPLITSCOD");
        set => FieldPut("SPLITSCOD", value);
    }

    /// <summary>
    /// Sets the sort index using the attributes in SetOrderFast_FUSTCODE to increase 
    /// performance.
    /// </summary>
    public bool SetOrderFast_FUSTCODE()
    {
        return SetOrderFast("FUSTCODE");
    }

    /// <summary>
    /// Sets the sort index using the attributes in SetOrderFast_LANDCODE to increase 
    /// performance.
    /// </summary>
    public bool SetOrderFast_LANDCODE()
    {
        return SetOrderFast("LANDCODE");
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_FUSTCODE.
    /// </summary>
    /// <param name="fustcode">The value to seek.</param>
    /// <param name="landcode">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_FUSTCODE(SeekString fustcode, SeekString? landcode = null)
    {
        // Code first, then country; with landcode null the seek stops at the first row for that
        // code.
        SetOrderFast("FUSTCODE");    
        return SeekIgnoreNullValues(new object[]{"fustcode", fustcode, "landcode", landcode});
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_LANDCODE.
    /// </summary>
    /// <param name="landcode">The value to seek.</param>
    /// <param name="fustcode">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_LANDCODE(SeekString landcode, SeekString? fustcode = null)
    {
        // Same two fields in reverse order, so a seek by country alone works on this index.
        SetOrderFast("LANDCODE");    
        return SeekIgnoreNullValues(new object[]{"landcode", landcode, "fustcode", fustcode});
    }
}
