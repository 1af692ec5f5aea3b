/*
 * Exposes the current row of a wrapped table as typed properties, where each getter and setter
 * names its column by a string literal. Strings, ints, shorts, bools and TimeSpans go through the
 * matching FieldGet helper. Three orders are offered: DEBNR, DAGKAR and DAGBESTACT. Each has a
 * SetOrderFast_ wrapper that returns the switch result, and a Seek_ method that sets the same
 * order and then looks up a leading value plus optional trailing values. The parameterless
 * constructor passes null as the wrapped table, and SetDecorated supplies one later.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class DEBDAG : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Hands null to the base as the wrapped table, for callers that create the object first and
	/// attach a table later through SetDecorated.
	/// </summary>
	public DEBDAG() : base(null) { }

    public DEBDAG(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    /// <summary>
    /// Lets one instance be pointed at a table after construction by passing it to the base Set
    /// method.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
        Set(decorated);
    }

	#region Properties
	/// <summary>
	/// Getters and setters pass the column name as a literal string, so renaming a property leaves
	/// the column it reads and writes unchanged.
	/// </summary>
	public string DEBNR
	{
		get { return FieldGetC("DEBNR"); }
		set { FieldPut("DEBNR", value); }
	}

	/// <summary>
	/// Read as an int. Seek_DEBNR takes it as its optional second value, and both other seeks take
	/// it as their leading value.
	/// </summary>
	public int DAGNR
	{
		get { return FieldGetI("DAGNR"); }
		set { FieldPut("DAGNR", value); }
	}

	/// <summary>
	/// Bool columns such as this one are read through FieldGetL.
	/// </summary>
	public bool ZENDEKT
	{
		get { return FieldGetL("ZENDEKT"); }
		set { FieldPut("ZENDEKT", value); }
	}

	public bool VERTREKDAG
	{
		get { return FieldGetL("VERTREKDAG"); }
		set { FieldPut("VERTREKDAG", value); }
	}

	public bool FACTPRINT
	{
		get { return FieldGetL("FACTPRINT"); }
		set { FieldPut("FACTPRINT", value); }
	}

	public string TRANSPTR
	{
		get { return FieldGetC("TRANSPTR"); }
		set { FieldPut("TRANSPTR", value); }
	}

	public bool BESTVERTDG
	{
		get { return FieldGetL("BESTVERTDG"); }
		set { FieldPut("BESTVERTDG", value); }
	}

	/// <summary>
	/// VERTREKTD itself has no numeric suffix. The numbered columns of the same name run from
	/// VERTREKTD2 to VERTREKTD12 and are declared further down.
	/// </summary>
	public TimeSpan VERTREKTD
	{
		get { return FieldGetT("VERTREKTD"); }
		set { FieldPut("VERTREKTD", value); }
	}

	public string DEFDOOSLOC
	{
		get { return FieldGetC("DEFDOOSLOC"); }
		set { FieldPut("DEFDOOSLOC", value); }
	}

	/// <summary>
	/// DEFKARLOC is also the optional second value of Seek_DAGKAR.
	/// </summary>
	public string DEFKARLOC
	{
		get { return FieldGetC("DEFKARLOC"); }
		set { FieldPut("DEFKARLOC", value); }
	}

	public string DEFLAADR
	{
		get { return FieldGetC("DEFLAADR"); }
		set { FieldPut("DEFLAADR", value); }
	}

	/// <summary>
	/// Short columns such as HUBCODE, MINKOLLI and TRANSPID are read through FieldGetSI.
	/// </summary>
	public short HUBCODE
	{
		get { return FieldGetSI("HUBCODE"); }
		set { FieldPut("HUBCODE", value); }
	}

	/// <summary>
	/// The TIJDOPEN and TIJDDICHT columns come in numbered pairs from 1 to 8. The first pair is
	/// declared as TIJDOPEN1, then VERWTBLOEM and VERWTPLANT, then TIJDDICHT1, so it is split.
	/// </summary>
	public TimeSpan TIJDOPEN1
	{
		get { return FieldGetT("TIJDOPEN1"); }
		set { FieldPut("TIJDOPEN1", value); }
	}

	public TimeSpan VERWTBLOEM
	{
		get { return FieldGetT("VERWTBLOEM"); }
		set { FieldPut("VERWTBLOEM", value); }
	}

	public TimeSpan VERWTPLANT
	{
		get { return FieldGetT("VERWTPLANT"); }
		set { FieldPut("VERWTPLANT", value); }
	}

	public TimeSpan TIJDDICHT1
	{
		get { return FieldGetT("TIJDDICHT1"); }
		set { FieldPut("TIJDDICHT1", value); }
	}

	public TimeSpan TIJDOPEN2
	{
		get { return FieldGetT("TIJDOPEN2"); }
		set { FieldPut("TIJDOPEN2", value); }
	}

	public TimeSpan TIJDDICHT2
	{
		get { return FieldGetT("TIJDDICHT2"); }
		set { FieldPut("TIJDDICHT2", value); }
	}

	public TimeSpan TIJDOPEN3
	{
		get { return FieldGetT("TIJDOPEN3"); }
		set { FieldPut("TIJDOPEN3", value); }
	}

	public TimeSpan TIJDDICHT3
	{
		get { return FieldGetT("TIJDDICHT3"); }
		set { FieldPut("TIJDDICHT3", value); }
	}

	public TimeSpan TIJDOPEN4
	{
		get { return FieldGetT("TIJDOPEN4"); }
		set { FieldPut("TIJDOPEN4", value); }
	}

	public TimeSpan TIJDDICHT4
	{
		get { return FieldGetT("TIJDDICHT4"); }
		set { FieldPut("TIJDDICHT4", value); }
	}

	public TimeSpan TIJDOPEN5
	{
		get { return FieldGetT("TIJDOPEN5"); }
		set { FieldPut("TIJDOPEN5", value); }
	}

	public TimeSpan TIJDDICHT5
	{
		get { return FieldGetT("TIJDDICHT5"); }
		set { FieldPut("TIJDDICHT5", value); }
	}

	public TimeSpan TIJDOPEN6
	{
		get { return FieldGetT("TIJDOPEN6"); }
		set { FieldPut("TIJDOPEN6", value); }
	}

	public TimeSpan TIJDDICHT6
	{
		get { return FieldGetT("TIJDDICHT6"); }
		set { FieldPut("TIJDDICHT6", value); }
	}

	public TimeSpan TIJDOPEN7
	{
		get { return FieldGetT("TIJDOPEN7"); }
		set { FieldPut("TIJDOPEN7", value); }
	}

	public TimeSpan TIJDDICHT7
	{
		get { return FieldGetT("TIJDDICHT7"); }
		set { FieldPut("TIJDDICHT7", value); }
	}

	public TimeSpan TIJDOPEN8
	{
		get { return FieldGetT("TIJDOPEN8"); }
		set { FieldPut("TIJDOPEN8", value); }
	}

	public TimeSpan TIJDDICHT8
	{
		get { return FieldGetT("TIJDDICHT8"); }
		set { FieldPut("TIJDDICHT8", value); }
	}

	public short MINKOLLI
	{
		get { return FieldGetSI("MINKOLLI"); }
		set { FieldPut("MINKOLLI", value); }
	}

	public TimeSpan TIJDVOOR
	{
		get { return FieldGetT("TIJDVOOR"); }
		set { FieldPut("TIJDVOOR", value); }
	}

	public string IKLANTVAN
	{
		get { return FieldGetC("IKLANTVAN"); }
		set { FieldPut("IKLANTVAN", value); }
	}

	public TimeSpan PICKSTART
	{
		get { return FieldGetT("PICKSTART"); }
		set { FieldPut("PICKSTART", value); }
	}

	/// <summary>
	/// VERTREKTD2 to VERTREKTD4 are declared here, and VERTREKTD5 to VERTREKTD12 come after
	/// TVORDERNR and TRANSPID. Each is its own TimeSpan column.
	/// </summary>
	public TimeSpan VERTREKTD2
	{
		get { return FieldGetT("VERTREKTD2"); }
		set { FieldPut("VERTREKTD2", value); }
	}

	public TimeSpan VERTREKTD3
	{
		get { return FieldGetT("VERTREKTD3"); }
		set { FieldPut("VERTREKTD3", value); }
	}

	public TimeSpan VERTREKTD4
	{
		get { return FieldGetT("VERTREKTD4"); }
		set { FieldPut("VERTREKTD4", value); }
	}

	public string TVORDERNR
	{
		get { return FieldGetC("TVORDERNR"); }
		set { FieldPut("TVORDERNR", value); }
	}

	public short TRANSPID
	{
		get { return FieldGetSI("TRANSPID"); }
		set { FieldPut("TRANSPID", value); }
	}

	public TimeSpan VERTREKTD5
	{
		get { return FieldGetT("VERTREKTD5"); }
		set { FieldPut("VERTREKTD5", value); }
	}

	public TimeSpan VERTREKTD6
	{
		get { return FieldGetT("VERTREKTD6"); }
		set { FieldPut("VERTREKTD6", value); }
	}

	public TimeSpan VERTREKTD7
	{
		get { return FieldGetT("VERTREKTD7"); }
		set { FieldPut("VERTREKTD7", value); }
	}

	public TimeSpan VERTREKTD8
	{
		get { return FieldGetT("VERTREKTD8"); }
		set { FieldPut("VERTREKTD8", value); }
	}

	public TimeSpan VERTREKTD9
	{
		get { return FieldGetT("VERTREKTD9"); }
		set { FieldPut("VERTREKTD9", value); }
	}

	public TimeSpan VERTREKTD10
	{
		get { return FieldGetT("VERTREKTD10"); }
		set { FieldPut("VERTREKTD10", value); }
	}

	public TimeSpan VERTREKTD11
	{
		get { return FieldGetT("VERTREKTD11"); }
		set { FieldPut("VERTREKTD11", value); }
	}

	public TimeSpan VERTREKTD12
	{
		get { return FieldGetT("VERTREKTD12"); }
		set { FieldPut("VERTREKTD12", value); }
	}

	public bool ISVROEG
	{
		get { return FieldGetL("ISVROEG"); }
		set { FieldPut("ISVROEG", value); }
	}

	/// <summary>
	/// BESTACT is the optional second value of Seek_DAGBESTACT.
	/// </summary>
	public bool BESTACT
	{
		get { return FieldGetL("BESTACT"); }
		set { FieldPut("BESTACT", value); }
	}

	public string UNITCOD
	{
		get { return FieldGetC("UNITCOD"); }
		set { FieldPut("UNITCOD", value); }
	}

	/// <summary>
	/// Column names from here on are mostly in mixed case, such as "LadingDragerVerdDeb", and each
	/// literal is passed exactly as written.
	/// </summary>
	public string LadingDragerVerdDeb
	{
		get { return FieldGetC("LadingDragerVerdDeb"); }
		set { FieldPut("LadingDragerVerdDeb", value); }
	}

	public string FUSTVERDEB
	{
		get { return FieldGetC("FUSTVERDEB"); }
		set { FieldPut("FUSTVERDEB", value); }
	}

	public TimeSpan VerwerkTijd
	{
		get { return FieldGetT("VerwerkTijd"); }
		set { FieldPut("VerwerkTijd", value); }
	}

	public TimeSpan VerwerkTijdTuinPlant
	{
		get { return FieldGetT("VerwerkTijdTuinPlant"); }
		set { FieldPut("VerwerkTijdTuinPlant", value); }
	}

	public TimeSpan VerwerkTijdDeco
	{
		get { return FieldGetT("VerwerkTijdDeco"); }
		set { FieldPut("VerwerkTijdDeco", value); }
	}

	/// <summary>
	/// VerwerkTijdOptellen and the four flags after it are separate bool columns, read and written
	/// independently of the VerwerkTijd TimeSpans.
	/// </summary>
	public bool VerwerkTijdOptellen
	{
		get { return FieldGetL("VerwerkTijdOptellen"); }
		set { FieldPut("VerwerkTijdOptellen", value); }
	}

	public bool VerwerkTijdBloemOptellen
	{
		get { return FieldGetL("VerwerkTijdBloemOptellen"); }
		set { FieldPut("VerwerkTijdBloemOptellen", value); }
	}

	public bool VerwerkTijdPlantOptellen
	{
		get { return FieldGetL("VerwerkTijdPlantOptellen"); }
		set { FieldPut("VerwerkTijdPlantOptellen", value); }
	}

	public bool VerwerkTijdTuinPlantOptellen
	{
		get { return FieldGetL("VerwerkTijdTuinPlantOptellen"); }
		set { FieldPut("VerwerkTijdTuinPlantOptellen", value); }
	}

	public bool VerwerkTijdDecoratieOptellen
	{
		get { return FieldGetL("VerwerkTijdDecoratieOptellen"); }
		set { FieldPut("VerwerkTijdDecoratieOptellen", value); }
	}

	public int BestelKoppOrdDatCorrectie
	{
		get { return FieldGetI("BestelKoppOrdDatCorrectie"); }
		set { FieldPut("BestelKoppOrdDatCorrectie", value); }
	}

	public int DebEmailMessageExtraDagen
	{
		get { return FieldGetI("DebEmailMessageExtraDagen"); }
		set { FieldPut("DebEmailMessageExtraDagen", value); }
	}

	public TimeSpan LosTijdVan
	{
		get { return FieldGetT("LosTijdVan"); }
		set { FieldPut("LosTijdVan", value); }
	}

	public TimeSpan LosTijdTot
	{
		get { return FieldGetT("LosTijdTot"); }
		set { FieldPut("LosTijdTot", value); }
	}

	public int BestelActueelCorrectieDagen
	{
		get { return FieldGetI("BestelActueelCorrectieDagen"); }
		set { FieldPut("BestelActueelCorrectieDagen", value); }
	}

	public int AantalLeverDagen
	{
		get { return FieldGetI("AantalLeverDagen"); }
		set { FieldPut("AantalLeverDagen", value); }
	}

	public int VertrekDagTijdenKey
	{
		get { return FieldGetI("VertrekDagTijdenKey"); }
		set { FieldPut("VertrekDagTijdenKey", value); }
	}

	public string LadingDrager
	{
		get { return FieldGetC("LadingDrager"); }
		set { FieldPut("LadingDrager", value); }
	}
	#endregion Properties

	#region Find methods
	/// <summary>
	/// Each wrapper returns the bool from SetOrderFast for its order. DAGKAR and DAGBESTACT name
	/// orders, not properties of this class.
	/// </summary>
	public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR"); }
	public bool SetOrderFast_DAGKAR() { return SetOrderFast("DAGKAR"); }
	public bool SetOrderFast_DAGBESTACT() { return SetOrderFast("DAGBESTACT"); }
	#endregion Find methods

	#region Seek methods
	/// <summary>
	/// Finds the specified row in the "debdag" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr, int? dagnr = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
		// The order is set first so the seek runs against DEBNR. For example, Seek_DEBNR("D1")
		// passes dagnr as null, while Seek_DEBNR("D1", 3) passes 3 as the second value. Only the
		// seek's result is returned, not the SetOrderFast result.
		return SeekIgnoreNullValues("debnr", debnr,
			"dagnr", dagnr);
	}

	/// <summary>
	/// Finds the specified row in the "debdag" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_DAGKAR(int dagnr, Pelvirel.Data.Common.SeekString? defkarloc = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("DAGKAR");
		// Under the DAGKAR order the leading value is dagnr rather than debnr, and defkarloc may
		// follow it, as in Seek_DAGKAR(2, "K1").
		return SeekIgnoreNullValues("dagnr", dagnr,
			"defkarloc", defkarloc);
	}

	/// <summary>
	/// Finds the specified row in the "debdag" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_DAGBESTACT(int dagnr, bool? bestact = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("DAGBESTACT");
		// Follows the same pattern as Seek_DAGKAR but with a nullable bool. Seek_DAGBESTACT(5)
		// passes bestact as null, and Seek_DAGBESTACT(5, true) passes true as the second value.
		return SeekIgnoreNullValues("dagnr", dagnr,
			"bestact", bestact);
	}
	#endregion Seek methods
}
