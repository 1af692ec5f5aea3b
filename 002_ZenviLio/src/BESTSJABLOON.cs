/*
 * Stores, per BESTCOD, a SJABLOON name of up to 16 characters, the row settings BEGINRIJ and
 * LEGEREGELS, a LIJSTLEEG flag, and the import options IMPKWALCOD and IMPPRNONUL.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
public class BESTSJABLOON : Table
{
	public FieldString BESTCOD, SJABLOON;
	public FieldInteger BEGINRIJ, LEGEREGELS;
	public FieldBoolean LIJSTLEEG;
	public FieldString IMPKWALCOD;
	public FieldBoolean IMPPRNONUL;
	public IndexBTree _BESTCOD;

	public BESTSJABLOON()
	{
		Name = "BESTSJABLOON";
	}

	public override void InitFields()
	{
		BESTCOD = String("BESTCOD", length: 6);
		SJABLOON = String("SJABLOON", length: 16);
		BEGINRIJ = Integer("BEGINRIJ");
		LEGEREGELS = Integer("LEGEREGELS");
		LIJSTLEEG = Boolean("LIJSTLEEG");
		IMPKWALCOD = String("IMPKWALCOD", length: 6);
		IMPPRNONUL = Boolean("IMPPRNONUL");
	}

	public override void InitIndexes()
	{
		// The index covers BESTCOD alone, and this class does not override GetPrimaryKey.
		_BESTCOD = Index("BESTCOD")._(BESTCOD);
	}
}
}
