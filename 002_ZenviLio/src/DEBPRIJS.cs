/*
 * Declares the DEBPRIJS table: DEBNR with LEVCOD, ARTGRPCOD and ARTNR, a PRIJS double, two
 * flag-like fields, a 13-wide KwekerEan and a short Prioriteit. All of it is reached through one
 * index on DEBNR.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio;

public class DEBPRIJS : Table
{
	#region constructors
	public DEBPRIJS()
    {
		Name = "DEBPRIJS";
	}
	#endregion
	#region fields
	public FieldString DEBNR;
	public FieldString LEVCOD;
	public FieldString ARTGRPCOD;
	public FieldString ARTNR;
	public FieldDouble PRIJS;
	public FieldInteger S01;
	public FieldBoolean FREE;
	public FieldString KwekerEan;
	public FieldShort Prioriteit;
	#endregion
	#region indexes
	public IndexBTree _DEBNR;
	#endregion
	public override void InitFields()
	{
		DEBNR = String("DEBNR", 6);
		LEVCOD = String("LEVCOD", 6);
		ARTGRPCOD = String("ARTGRPCOD", 8);
		ARTNR = String("ARTNR", 10);
		PRIJS = Double("PRIJS");
		S01 = Integer("S01");
		FREE = Boolean("FREE");
		KwekerEan = String("KwekerEan", 13);
		Prioriteit = Short("Prioriteit");
	}
	public override void InitIndexes()
	{
		// Only DEBNR is in the key, so all rows of one DEBNR share a key, and this index sets no
		// order among them.
		_DEBNR = Index("DEBNR")
			._(DEBNR);
	}
}
