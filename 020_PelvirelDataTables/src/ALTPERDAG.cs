/*
 * Maps a table with SCHEMAID, DAGNR and AANLEVTIJD columns to int, int and TimeSpan properties,
 * each read and written by column name through the base class.
 */
namespace Pelvirel.Data.Tables;
using Common;

public class ALTPERDAG : DecoratedDbTable, IStronglyTypedDbTable
{
    public ALTPERDAG() : base(null)
    {
    }

    public ALTPERDAG(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public int SCHEMAID
    {
        get => FieldGetI("SCHEMAID");
        set => FieldPut("SCHEMAID", value);
    }

    public int DAGNR
    {
        get => FieldGetI("DAGNR");
        set => FieldPut("DAGNR", value);
    }

    public TimeSpan AANLEVTIJD
    {
        get => FieldGetT("AANLEVTIJD");
        set => FieldPut("AANLEVTIJD", value);
    }

    public bool SetOrderFast_SCHEMAID() => SetOrderFast("SCHEMAID");

    /// <summary>
    /// Switches to the SCHEMAID order and then sends three name/value pairs; dagnr and aanlevtijd
    /// default to null, so Seek_SCHEMAID(3) sends ("schemaid", 3, "dagnr", null, "aanlevtijd",
    /// null).
    /// </summary>
    public bool Seek_SCHEMAID(int schemaid, int? dagnr = null, TimeSpan? aanlevtijd = null)
    {
        SetOrderFast("SCHEMAID");
        return SeekIgnoreNullValues("schemaid", schemaid, "dagnr", dagnr, "aanlevtijd", aanlevtijd);
    }
}
