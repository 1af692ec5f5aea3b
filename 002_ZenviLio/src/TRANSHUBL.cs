/*
 * Records, for a DEBNR and ORDNR, a USERID, a DATUM time, a FACTIDENT and the paired HUBV/HUBN and
 * TRANSPIDV/TRANSPIDN integers. Two indexes give lookups by FACTIDENT alone or by DEBNR then
 * ORDNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class TRANSHUBL : Table
{
	public FieldString DEBNR;
	public FieldString ORDNR;
	public FieldString USERID;
	public FieldDateTime DATUM;
	public FieldLong FACTIDENT;
	public FieldInteger HUBV;
	public FieldInteger HUBN;
	public FieldInteger TRANSPIDV;
	public FieldInteger TRANSPIDN;

	public IndexBTree _FACTIDENT;
	public IndexBTree _DEBNR;

	public TRANSHUBL()
	{
		Name = "TRANSHUBL";
	}

	public override void InitFields()
	{
		DEBNR = String("DEBNR", 6);
		ORDNR = String("ORDNR", 10);
		USERID = String("USERID", 8);
		DATUM = DateTime("DATUM");
		FACTIDENT = Long("FACTIDENT", instance: false);
		// These are created in a different order than they are declared above. Every declared
		// field still needs an assignment here before InitIndexes uses it.
		TRANSPIDV = Integer("TRANSPIDV");
		TRANSPIDN = Integer("TRANSPIDN");
		HUBV = Integer("HUBV");
		HUBN = Integer("HUBN");
	}

	public override void InitIndexes()
	{
	_FACTIDENT = Index("FACTIDENT")._(FACTIDENT);
		_DEBNR = Index("DEBNR")._(DEBNR)._(ORDNR);
}
}
