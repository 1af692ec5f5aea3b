using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table HOESWERK represents a low-level, table-driven class.
/// 
/// Mapped table name: HOESWERK
/// </summary>
public class HOESWERK : DecoratedDbTable, IStronglyTypedDbTable {

	/// <summary>
	/// Creates a HOESWERK instance, without a decorated dbTable.
	/// </summary>
	public HOESWERK() : base(null) { }

	/// <summary>
	/// Creates a HOESWERK instance, with a decorated dbTable.
	/// </summary>
	/// <param name="decorated"></param>
	public HOESWERK(DbTable decorated) : base(decorated) { }

	/// <summary>
	/// set the decorated dbTable.
	/// </summary>
	/// <param name="decorated"></param>
	public void SetDecorated(DbTable decorated) {
		// Replaces the table this wrapper forwards to, so every later field read, write, order and
		// seek goes to the new table.
		Set(decorated);
	}

    public long OPDRACHTNR
    {
        get { return FieldGetLI("OPDRACHTNR"); }
        // The long is cast to double before it is stored, so values above 2^53
        // (9,007,198,254,740,992) can lose their lowest digits on write even though the getter
        // returns a long.
        set { FieldPut("OPDRACHTNR", (double)value); }
    }

    public string BOXCOD
    {
        get { return FieldGetC("BOXCOD"); }
        set { FieldPut("BOXCOD", value); }
    }

    public long VPARTIJNR
    {
        get { return FieldGetLI("VPARTIJNR"); }
        set { FieldPut("VPARTIJNR", (double)value); }
    }

    public int STUKSBOS
    {
        get { return FieldGetI("STUKSBOS"); }
        set { FieldPut("STUKSBOS", value); }
    }

    public int BOSEMMER
    {
        get { return FieldGetI("BOSEMMER"); }
        set { FieldPut("BOSEMMER", value); }
    }

    public int EMMERS
    {
        get { return FieldGetI("EMMERS"); }
        set { FieldPut("EMMERS", value); }
    }

    public short SNIJLEN
    {
        get { return FieldGetSI("SNIJLEN"); }
        set { FieldPut("SNIJLEN", value); }
    }

    public int BARSTUKS
    {
        get { return FieldGetI("BARSTUKS"); }
        set { FieldPut("BARSTUKS", value); }
    }

    public string OPMERKING
    {
        get { return FieldGetC("OPMERKING"); }
        set { FieldPut("OPMERKING", value); }
    }

    public string DEBNR
    {
        get { return FieldGetC("DEBNR"); }
        set { FieldPut("DEBNR", value); }
    }

    public string BEDRNAAM
    {
        get { return FieldGetC("BEDRNAAM"); }
        set { FieldPut("BEDRNAAM", value); }
    }

    public DateTime DATUM
    {
        get { return FieldGetD("DATUM"); }
        set { FieldPut("DATUM", value); }
    }

    public string TIJD
    {
        get { return FieldGetC("TIJD"); }
        set { FieldPut("TIJD", value); }
    }

    public string TIJD2
    {
        get { return FieldGetC("TIJD2"); }
        set { FieldPut("TIJD2", value); }
    }

    public string TIJD3
    {
        get { return FieldGetC("TIJD3"); }
        set { FieldPut("TIJD3", value); }
    }

    public string FUSTCOD
    {
        get { return FieldGetC("FUSTCOD"); }
        set { FieldPut("FUSTCOD", value); }
    }

    public int FUSTAANTAL
    {
        get { return FieldGetI("FUSTAANTAL"); }
        set { FieldPut("FUSTAANTAL", value); }
    }

    public string ARTTXT
    {
        get { return FieldGetC("ARTTXT"); }
        set { FieldPut("ARTTXT", value); }
    }

    public int INHKOLLI
    {
        get { return FieldGetI("INHKOLLI"); }
        set { FieldPut("INHKOLLI", value); }
    }

    public int STUKS
    {
        get { return FieldGetI("STUKS"); }
        set { FieldPut("STUKS", value); }
    }

    public double PRIJS
    {
        get { return FieldGetF("PRIJS"); }
        set { FieldPut("PRIJS", value); }
    }

    public long BronPartijNr
    {
        get { return FieldGetLI("BronPartijNr"); }
        // Same double cast as the other long fields: a source lot number above 2^53 may not
        // survive a write exactly.
        set { FieldPut("BronPartijNr", (double)value); }
    }

    public long DoelPartijNr
    {
        get { return FieldGetLI("DoelPartijNr"); }
        // Same double cast as the other long fields: a target lot number above 2^53 may not
        // survive a write exactly.
        set { FieldPut("DoelPartijNr", (double)value); }
    }

    public DateTime Creatie
    {
        get { return FieldGetTS("Creatie"); }
        // Read as a timestamp (date and time), while DATUM is read as a date only and the times
        // are kept apart as text in TIJD, TIJD2 and TIJD3.
        set { FieldPut("Creatie", value); }
    }

    public int BronFustAantal
    {
        get { return FieldGetI("BronFustAantal"); }
        set { FieldPut("BronFustAantal", value); }
    }

    public string BronFustCode
    {
        get { return FieldGetC("BronFustCode"); }
        set { FieldPut("BronFustCode", value); }
    }

    public int DoelFustAantal
    {
        get { return FieldGetI("DoelFustAantal"); }
        set { FieldPut("DoelFustAantal", value); }
    }

    public string DoelFustCode
    {
        get { return FieldGetC("DoelFustCode"); }
        set { FieldPut("DoelFustCode", value); }
    }

    public string HandlingAfkorting
    {
        get { return FieldGetC("HandlingAfkorting"); }
        set { FieldPut("HandlingAfkorting", value); }
    }

    public int TotaalAantalStelen
    {
        get { return FieldGetI("TotaalAantalStelen"); }
        set { FieldPut("TotaalAantalStelen", value); }
    }

    public int OmpakBedrijfID
    {
        get { return FieldGetI("OmpakBedrijfID"); }
        set { FieldPut("OmpakBedrijfID", value); }
    }

    public string CreatedBy
    {
        get { return FieldGetC("CreatedBy"); }
        set { FieldPut("CreatedBy", value); }
    }

    /// <summary>
	/// Set this table to view in index VPARTIJNR using the order fast method.
	/// </summary>
	/// <returns></returns>
	public bool SetOrderFast_VPARTIJNR()
	{
		// Only the index order changes; the caller must still position the record, for example
		// with Seek_VPARTIJNR.
		return SetOrderFast("VPARTIJNR");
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
	/// Set this table to view in index OPDRACHTNR using the order fast method.
	/// </summary>
	/// <returns></returns>
	public bool SetOrderFast_OPDRACHTNR()
	{
		return SetOrderFast("OPDRACHTNR");
	}

	/// <summary>
	/// Set this table to view in index VPARTIJNR.
	/// Seek records having equivalent, partial or null valued arguments.
	/// </summary>
	/// <param name="boxcod"></param>
	/// <param name="vpartijnr"></param>
	/// <param name="debnr"></param>
	/// <returns></returns>
	public bool Seek_VPARTIJNR(SeekString boxcod, long? vpartijnr = null, SeekString? debnr = null) {
		((DbTable)this).SetOrderFast("VPARTIJNR");
		// Arguments left null are passed through and ignored, so a call with only boxcod seeks on
		// the first index part alone; vpartijnr cannot be given without boxcod.
		return SeekIgnoreNullValues(nameof(boxcod), boxcod, nameof(vpartijnr), vpartijnr, nameof(debnr), debnr);
	}

	/// <summary>
	/// Set this table to view in index DEBNR.
	/// Seek records having equivalent, partial or null valued arguments.
	/// </summary>
	/// <param name="debnr"></param>
	/// <param name="datum"></param>
	/// <param name="tijd"></param>
	/// <returns></returns>
	public bool Seek_DEBNR(SeekString debnr, DateTime? datum = null, SeekString? tijd = null) {
		((DbTable)this).SetOrderFast("DEBNR");
		// The index order is debnr, then datum, then tijd; a tijd without a datum cannot narrow
		// the seek, because datum is the part before it.
		return SeekIgnoreNullValues(nameof(debnr), debnr, nameof(datum), datum, nameof(tijd), tijd);
	}

	/// <summary>
	/// Set this table to view in index OPDRACHTNR.
	/// Seek records having equivalent, partial or null valued arguments.
	/// </summary>
	/// <param name="opdrachtnr"></param>
	/// <returns></returns>
	public bool Seek_OPDRACHTNR(long opdrachtnr) {
		((DbTable)this).SetOrderFast("OPDRACHTNR");
		// The seek needs only the order number, so it is the direct lookup for one repacking
		// order.
		return SeekIgnoreNullValues(nameof(opdrachtnr), opdrachtnr);
	}
}
