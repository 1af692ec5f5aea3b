using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
/// <summary>
/// Each row links one mix lot to the bouquet lot it belongs to, and both point to BESTEL lots.
/// </summary>
public class BESTMIX : Table<BESTMIX>
{
	public Relation MixBestelPartij;
	public Relation BoeketBestelPartij;
	public Relation Bestellijst;

	/// <summary>
	/// Centrum Id
	/// </summary>
	public FieldPrimaryKey Id;

	/// <summary>
	/// Bestel.PartijNr om meerdere mixen in een boeket op te kunnen slaan
	/// </summary>
	public FieldLong MixPartijNr;

	/// <summary>
	/// Bestel.PartijNr voor welk boeket het gaat
	/// </summary>
	public FieldLong BoeketPartijNr;

	/// <summary>
	/// Aantal mix's in het boeket
	/// </summary>
	public FieldInteger Aantal;

	/// <summary>
	/// Aantal per mix
	/// </summary>
	public FieldInteger AantalPer;

	/// <summary>
	/// Meer cellen per mix voor horecakrans (ipv posities)
	/// </summary>
	public FieldShort Volgorde;

	public FieldString BestCod, BestSub;

	/// <summary>
	/// Moment van aanmaak
	/// </summary>
	public FieldDateTime Creatie;

	/// <summary>
	/// Systeemgebruiker die het record heeft aangemaakt.
	/// </summary>
	public FieldString UserId;

	public IndexBTree _MixPartijNr;
	public IndexBTree _BoeketPartijNr;
	public IndexBTree _BestCod;

	public BESTMIX()
	{
		Name = "BESTMIX";
	}

	public override Field[] GetPrimaryKey()
	{
		return new Field[] { Id };
	}

	public override void InitRelations()
	{
		// Two relations target BESTEL, one through the mix lot and one through the bouquet lot, so
		// each needs its own name.
		MixBestelPartij = RelationToOne<BESTEL>("MixBestelPartij")
			.WithSourceKeys(MixPartijNr);
		BoeketBestelPartij = RelationToOne<BESTEL>("BoeketBestelPartij")
			.WithSourceKeys(BoeketPartijNr);
		Bestellijst = RelationToOne<BESTLIST>("Bestellijst")
			.WithSourceKeys(BestCod, BestSub);
	}

	public override void InitFields()
	{
		// Id is both the primary key and an index, so neither lot number has to be unique.
		Id = PrimaryKeyAndIndex("Id");
		MixPartijNr = Long("MixPartijNr");
		BoeketPartijNr = Long("BoeketPartijNr");
		Aantal = Integer("Aantal");
		AantalPer = Integer("AantalPer");
		Volgorde = Short("Volgorde");
		BestCod = String("BestCod", length: 6);
		BestSub = String("BestSub", length: 6);
		Creatie = DateTime("Creatie");
		UserId = String("UserId", length: 8);
	}

	public override void InitIndexes()
	{
		// A mix lot can appear in several bouquets, so the bouquet lot is added to this index to
		// tell those rows apart.
		_MixPartijNr = Index("MixPartijNr")._(MixPartijNr)._(BoeketPartijNr);
		_BoeketPartijNr = Index("BoeketPartijNr")._(BoeketPartijNr);
		_BestCod = Index("BestCod")._(BestCod)._(BestSub);
	}
}
}
