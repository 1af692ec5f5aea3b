namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using System;

/// <summary>
/// Typed view over one packaging table; every property reads or writes the named field of whichever
/// record the decorated table currently points at, so a value changes when the cursor moves.
/// </summary>
public class FUSTDATA : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Sets the table that this instance decorates.
    /// </summary>
    public void SetDecorated(DbTable decorated)
    {
        // Replaces the decorated table, so later field access and seeks go to the new table
        // instead of the one given at construction.
        base.Set(decorated);
    }

    /// <summary>
    /// Creates a new instance without a decorated table.
    /// </summary>
    public FUSTDATA() : this(null)
    {
    }

    /// <summary>
    /// Creates a new instance that decorates <paramref name="decorated" />.
    /// </summary>
    public FUSTDATA(DbTable decorated) : base(decorated)
    {
    }




    /// <summary>
    /// Gets or sets the FUSTCOD value for the current record.
    /// </summary>
    public string FUSTCOD
    {
        // The field name string must match the column exactly; a typo compiles and only fails when
        // the field is accessed.
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }

    /// <summary>
    /// Gets or sets the LENGTE value for the current record.
    /// </summary>
    public short LENGTE
    {
        // Read as a short, so a stored value outside -32768 to 32767 cannot round-trip through
        // this property.
        get => FieldGetSI("LENGTE");
        set => FieldPut("LENGTE", value);
    }

    /// <summary>
    /// Gets or sets the INHOUD value for the current record.
    /// </summary>
    public short INHOUD
    {
        get => FieldGetSI("INHOUD");
        set => FieldPut("INHOUD", value);
    }

    /// <summary>
    /// Gets or sets the AANTALPERKAR value for the current record.
    /// </summary>
    public short AANTALPERKAR
    {
        get => FieldGetSI("AANTALPERKAR");
        set => FieldPut("AANTALPERKAR", value);
    }

    /// <summary>
    /// Gets or sets the CREATIE value for the current record.
    /// </summary>
    public DateTime CREATIE
    {
        // Read with the timestamp getter, so the time of day is kept, unlike the date-only getters
        // used elsewhere.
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
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_FUSTCOD.
    /// </summary>
    /// <param name="fustcod">The value to seek.</param>
    /// <param name="lengte">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <param name="inhoud">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_FUSTCOD(SeekString fustcod, short? lengte = null, short? inhoud = null)
    {
        // The order is set on every call so the key values are compared against this index even if
        // the caller changed the order before.
        SetOrderFast("FUSTCOD");    
        // Names and values alternate in pairs; the null optional values are passed through and
        // ignored by the call, so Seek_FUSTCOD("A") seeks on fustcod alone.
        return SeekIgnoreNullValues(new object[]{"fustcod", fustcod, "lengte", lengte, "inhoud", inhoud});
    }
}
