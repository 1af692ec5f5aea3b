/*
 * Maps a table with an int SCHEMAID, a DATE, an AANLEVTIJD time and a GEENLEV flag to typed
 * properties; DATE is read with FieldGetD and GEENLEV with FieldGetL.
 */
namespace Pelvirel.Data.Tables;
using Common;

public class ALTPERDAT : DecoratedDbTable, IStronglyTypedDbTable
{
    public ALTPERDAT() : base(null)
    {
    }

    public ALTPERDAT(DbTable decorated) : base(decorated)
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

    public DateTime DATE
    {
        get => FieldGetD("DATE");
        set => FieldPut("DATE", value);
    }

    public TimeSpan AANLEVTIJD
    {
        get => FieldGetT("AANLEVTIJD");
        set => FieldPut("AANLEVTIJD", value);
    }

    public bool GEENLEV
    {
        get => FieldGetL("GEENLEV");
        set => FieldPut("GEENLEV", value);
    }

    public bool SetOrderFast_SCHEMAID() => SetOrderFast("SCHEMAID");

    /// <summary>
    /// Only schemaid is required: a call with a date but no time sends ("schemaid", id, "date",
    /// date, "aanlevtijd", null) after switching to the SCHEMAID order.
    /// </summary>
    public bool Seek_SCHEMAID(int schemaid, DateTime? date = null, TimeSpan? aanlevtijd = null)
    {
        SetOrderFast("SCHEMAID");
        return SeekIgnoreNullValues("schemaid", schemaid, "date", date, "aanlevtijd", aanlevtijd);
    }
}
