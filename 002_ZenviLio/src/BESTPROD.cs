/*
 * Maps a BESTCOD to CELCOD values and relates each row to a CEL record through that CELCOD.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
public class BESTPROD : Table<BESTPROD>
{
	public FieldString BESTCOD, CELCOD;
	public Relation Cel;

	public IndexBTree _BESTCOD;
	public BESTPROD()
	{
		Name = "BESTPROD";
	}

	public override void InitFields()
	{
		BESTCOD = String("BESTCOD", length: 6);
		CELCOD = String("CELCOD", length: 6);
	}

	public override void InitIndexes()
	{
		// The second key part is computed rather than stored: CELCOD goes through TRIM and then
		// PADL with width 6 before it is indexed.
		_BESTCOD = Index("BESTCOD")
			._(BESTCOD)
			._(r => PADL(TRIM(CELCOD[r]), 6));
	}

	public override void InitRelations()
	{
		// The relation matches this row's raw CELCOD against CEL.CELCOD, not the padded value used
		// in the index.
		Cel = RelationToOne<CEL>("Cel")
			.WithSourceKeys(CELCOD)
			.WithTargetKeys(i => i.CELCOD);
	}
}
}
