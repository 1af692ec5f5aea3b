/*
 * Describes the VoorraadTijd table, which attaches an Omschrijving, a BedragOpslag, a
 * PercentageOpslag and an OrderNumberOption to a VoorCod. It points through TijdenKey at rows of
 * TIJDEN. InitRelations sets up the base relations before adding Tijden.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VoorraadTijd : Table<VoorraadTijd>
{
	public Relation Tijden;

	public FieldLong ID;

	public FieldString VoorCod;

	public FieldString Omschrijving;

	public FieldInteger TijdenKey;

	public FieldDouble BedragOpslag;

	public FieldDouble PercentageOpslag;

	public FieldShort OrderNumberOption;

	public IndexBTree _ID;

	public IndexBTree _VOORCOD;

	public VoorraadTijd()
	{
		Name = "VoorraadTijd";
	}

	public override Field[] GetPrimaryKey()
	{
		return [ID];
	}

	public override void InitRelations()
	{
		base.InitRelations();
		// Matches this row's TijdenKey against each TIJDEN row's KEY, so one VoorraadTijd row can
		// reach several TIJDEN rows that share that key.
		Tijden = RelationToMany<TIJDEN>("Tijden").WithSourceKeys((Field[]?)[TijdenKey])
			.WithTargetKeys((Expression<Func<TIJDEN, Field>>)((TIJDEN tijd) => tijd.KEY));
	}

	public override void InitFields()
	{
		ID = Long("ID");
		VoorCod = String("VoorCod", 6);
		Omschrijving = String("Omschrijving", 30);
		TijdenKey = Integer("TijdenKey");
		BedragOpslag = Double("BedragOpslag", 2);
		PercentageOpslag = Double("PercentageOpslag", 2);
		OrderNumberOption = Short("OrderNumberOption");
	}

	public override void InitIndexes()
	{
		_ID = Index("ID").@_((Field)(object)ID);
		// Adding ID after VoorCod keeps each index entry distinct even when many rows share one
		// VoorCod.
		_VOORCOD = Index("VoorCod").@_((Field)(object)VoorCod).@_((Field)(object)ID);
	}
}
