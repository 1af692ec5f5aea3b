/*
 * Gives typed access to a date table with an Int32 KEY and a DATUM column. It reads and writes
 * fields by name on the wrapped Pelvirel.DbTable and seeks through two named indexes.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

public class BESTELDAT : DecoratedDbTable, IStronglyTypedDbTable
{
    public BESTELDAT() : base(decorated: null)
    {
    }
    public BESTELDAT(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

	public Int32 KEY { get => FieldGetI("KEY"); set => FieldPut("KEY", value); }
	public DateTime DATUM { get => FieldGetD("DATUM"); set => FieldPut("DATUM", value); }

	public bool SetOrderFast_KEYDAT() => SetOrderFast("KEYDAT");
	public bool SetOrderFast_DATUM() => SetOrderFast("DATUM");

    /// <summary>
    /// Switches to the KEYDAT index before seeking. The datum part is optional and defaults to
    /// null, and the seek helper's bool is returned.
    /// </summary>
    public bool Seek_KEYDAT(Int32 key, DateTime? datum = null)
    {
        SetOrderFast("KEYDAT");
        return SeekIgnoreNullValues(
            "key", key,
            "datum", datum
        );
    }
    public bool Seek_DATUM(DateTime datum)
    {
        SetOrderFast("DATUM");
        return SeekIgnoreNullValues(
            "datum", datum
        );
    }
}
