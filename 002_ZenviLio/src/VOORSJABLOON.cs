/*
 * Describes the VOORSJABLOON table, which holds settings per VOORCOD: a SJABLOON name, the
 * integers BEGINRIJ and LEGEREGELS, three boolean flags, an eight-character ARTGRPTMPL, a
 * GroupBySjabloonWaardes string and a long MatchRulesId.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VOORSJABLOON : Table
{
	public FieldString VOORCOD;

	public FieldString SJABLOON;

	public FieldInteger BEGINRIJ;

	public FieldInteger LEGEREGELS;

	public FieldBoolean ARTIKGRP;

	public FieldBoolean PRODGRP;

	public FieldBoolean ARTIKEL;

	public FieldString ARTGRPTMPL;

	public FieldBoolean BestelCodeVoorPartijDataHanteren;

	public FieldString GroupBySjabloonWaardes;

	public FieldLong MatchRulesId;

	public IndexBTree _VOORCOD;

	public VOORSJABLOON()
	{
		Name = "VOORSJABLOON";
	}

	public override void InitFields()
	{
		VOORCOD = String("VOORCOD", 6);
		SJABLOON = String("SJABLOON", 16);
		BEGINRIJ = Integer("BEGINRIJ");
		LEGEREGELS = Integer("LEGEREGELS");
		ARTIKGRP = Boolean("ARTIKGRP");
		PRODGRP = Boolean("PRODGRP");
		ARTIKEL = Boolean("ARTIKEL");
		ARTGRPTMPL = String("ARTGRPTMPL", 8);
		BestelCodeVoorPartijDataHanteren = Boolean("BestelCodeVoorPartijDataHanteren");
		// At 50 characters, this is the widest string column declared for this table.
		GroupBySjabloonWaardes = String("GroupBySjabloonWaardes", 50);
		MatchRulesId = Long("MatchRulesId");
	}

	public override void InitIndexes()
	{
		// Only VOORCOD is indexed, so the other columns get no index from this table.
		_VOORCOD = Index("VOORCOD").@_((Field)(object)VOORCOD);
	}
}
