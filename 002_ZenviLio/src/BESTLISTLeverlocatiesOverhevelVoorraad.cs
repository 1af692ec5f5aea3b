/*
 * Defines a table that links one BESTLIST entry (BESTCOD plus BESTSUB) and one Leverlocaties row
 * to a VOORRAAD code in VOORCOD. InitRelations and InitIndexes use the field objects that
 * InitFields assigns, so they depend on InitFields having run first.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
public class BESTLISTLeverlocatiesOverhevelVoorraad : Table<BESTLISTLeverlocatiesOverhevelVoorraad>
{
	public FieldString BESTCOD, BESTSUB;
	public Relation Bestellijst;

	public FieldLong LeverlocatieId;
	public Relation Leverlocatie;

	public FieldString VOORCOD;
	public Relation Voorraad;

	public IndexBTree _BESTLIST;

	public BESTLISTLeverlocatiesOverhevelVoorraad()
	{
		Name = "BESTLISTLeverlocatiesOverhevelVoorraad";
	}

	public override Field[] GetPrimaryKey()
	{
		// The composite key is list code, sub-list code and delivery location, so one VOORCOD is
		// kept for each list and location pair.
		return [BESTCOD, BESTSUB, LeverlocatieId];
	}

	public override void InitFields()
	{
		BESTCOD = String("BESTCOD", length: 6);
		BESTSUB = String("BESTSUB", length: 6);
		LeverlocatieId = Long("LeverlocatieId");
		VOORCOD = String("VOORCOD", length: 6);
	}

	public override void InitRelations()
	{
		Bestellijst = RelationToOne<BESTLIST>("Bestellijst").WithSourceKeys(BESTCOD, BESTSUB);
		Leverlocatie = RelationToOne<Leverlocaties>("Leverlocatie").WithSourceKeys(LeverlocatieId);
		Voorraad = RelationToOne<VOORRAAD>("Voorraad").WithSourceKeys(VOORCOD);
	}

	public override void InitIndexes()
	{
		// The index columns follow the primary key order, so lookups on BESTCOD alone or on
		// BESTCOD with BESTSUB can use the index prefix.
		_BESTLIST = Index("BESTLIST")._(BESTCOD)._(BESTSUB)._(LeverlocatieId);
	}
}
}
