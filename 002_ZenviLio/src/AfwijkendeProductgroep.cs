/*
 * Stores rows of five code columns, each tied by a to-one relation to the table that owns that
 * code: ARTIKGRP, LAND, VEILING, LEVER and CEL. One ascending index spans all five columns in
 * declared order, and no primary key is declared. The relations read the field members, so
 * InitFields must run before InitRelations.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	// AfwijkendeProductgroep
	public class AfwijkendeProductgroep : Pelvirel.Data.Meta.Table<AfwijkendeProductgroep>
	{
		public IndexBTree _AfwijkendeProductgroep;

		public FieldString ArtikelgroepCode;
		public FieldString LandCode;
		public FieldString VeilingsCode;
		public FieldString LeveranciersCode;
		public FieldString ProductGroepCode;

		public Relation Artikelgroep;
		public Relation Land;
		public Relation Veiling;
		public Relation Leverancier;
		public Relation ProductGroep;


		public AfwijkendeProductgroep()
		{
			Name = "AfwijkendeProductgroep";
		}


		public override void InitFields()
		{
			ArtikelgroepCode = String(nameof(ArtikelgroepCode), 8);
			LandCode = String(nameof(LandCode), 6);
			VeilingsCode = String(nameof(VeilingsCode), 6);
			LeveranciersCode = String(nameof(LeveranciersCode), 6);
			ProductGroepCode = String(nameof(ProductGroepCode), 6);
		}


		public override void InitIndexes()
		{
			// Index is called with two arguments only, unlike every other Index call shown, which
			// passes false as a third.
			_AfwijkendeProductgroep = Index("AfwijkendeProductgroepIndex", Direction.Ascending)
				._(ArtikelgroepCode)
				._(LandCode)
				._(VeilingsCode)
				._(LeveranciersCode)
				._(ProductGroepCode);
		}

		public override void InitRelations()
		{
			// Each relation pairs one local code column with the named key field of its target,
			// for example LandCode with LAND.LANDCOD.
			Artikelgroep = RelationToOne<ARTIKGRP>(nameof(Artikelgroep)).WithSourceKeys(ArtikelgroepCode).WithTargetKeys(p => p.ARTGRPCOD);
			Land = RelationToOne<LAND>(nameof(Land)).WithSourceKeys(LandCode).WithTargetKeys(p => p.LANDCOD);
			Veiling = RelationToOne<VEILING>(nameof(Veiling)).WithSourceKeys(VeilingsCode).WithTargetKeys(p => p.VEILCOD);
			Leverancier = RelationToOne<LEVER>(nameof(Leverancier)).WithSourceKeys(LeveranciersCode).WithTargetKeys(p => p.LEVCOD);
			ProductGroep = RelationToOne<CEL>(nameof(ProductGroep)).WithSourceKeys(ProductGroepCode).WithTargetKeys(p => p.CELCOD);
		}
	}

}
