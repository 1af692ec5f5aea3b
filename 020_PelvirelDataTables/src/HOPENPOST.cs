using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table HOPENPOST represents the historical open invoices.
/// </summary>
public class HOPENPOST : OPENPOST_BASE {

	/// <summary>
	/// Creates a HOPENPOST instance, without a decorated dbTable.
	/// </summary>
	public HOPENPOST() : base(null) { }

	/// <summary>
	/// Creates a HOPENPOST instance, with a decorated dbTable.
	/// </summary>
	/// <param name="decorated"></param>
	public HOPENPOST(DbTable decorated) : base(decorated) { }

    public DateTime DOORBTIME
    {
        // Read as a timestamp, so it carries the time of day as well as the date.
        get { return FieldGetTS("DOORBTIME"); }
        set { FieldPut("DOORBTIME", value); }
    }

	/// <summary>
	/// Set this table to view in index DEBNR using the order fast method.
	/// </summary>
	/// <returns></returns>
	public bool SetOrderFast_DEBNR()
	{
		return SetOrderFast("DEBNR");
	}

	/// <summary>
	/// Set this table to view in index FACTDAT using the order fast method.
	/// </summary>
	/// <returns></returns>
	public bool SetOrderFast_FACTDAT()
	{
		return SetOrderFast("FACTDAT");
	}

	/// <summary>
	/// Set this table to view in index FACTNR using the order fast method.
	/// </summary>
	/// <returns></returns>
	public bool SetOrderFast_FACTNR()
	{
		return SetOrderFast("FACTNR");
	}

	/// <summary>
	/// Set this table to view in index DEBNR.
	/// Seek records having equivalent, partial or null valued arguments.
	/// </summary>
	/// <param name="debnr"></param>
	/// <param name="factdat"></param>
	/// <returns></returns>
	public bool Seek_DEBNR(SeekString debnr, DateTime? factdat = null) {
		((DbTable)this).SetOrderFast("DEBNR");
		// factdat is optional; when it is null the seek matches on the customer number alone and
		// lands on that customer's first invoice in index order.
		return SeekIgnoreNullValues(nameof(debnr), debnr, nameof(factdat), factdat);
	}

	/// <summary>
	/// Set this table to view in index FACTDAT.
	/// Seek records having equivalent, partial or null valued arguments.
	/// </summary>
	/// <param name="factdat"></param>
	/// <param name="debnr"></param>
	/// <returns></returns>
	public bool Seek_FACTDAT(DateTime factdat, SeekString? debnr = null) {
		((DbTable)this).SetOrderFast("FACTDAT");
		// Here the date leads the index, so debnr only narrows the seek within one invoice date
		// and cannot be used on its own.
		return SeekIgnoreNullValues(nameof(factdat), factdat, nameof(debnr), debnr);
	}

	/// <summary>
	/// Set this table to view in index FACTNR.
	/// Seek records having equivalent, partial or null valued arguments.
	/// </summary>
	/// <param name="factnr"></param>
	/// <returns></returns>
	public bool Seek_FACTNR(SeekString factnr) {
		((DbTable)this).SetOrderFast("FACTNR");
		// SeekString allows a partial invoice number, which positions on the first number that
		// matches.
		return SeekIgnoreNullValues(nameof(factnr), factnr);
	}
}
