using System;
using Pelvirel.Data.Meta;
namespace ZenviLio
{
	/// <summary>Dit bestand bevat extra informatie bij de aanvoerregels</summary>
	public class AanvoerRegelExtension : Table<AanvoerRegelExtension>
	{

		#region Fields

		/// <summary>Een bestelregel</summary>
		public Relation Bestel;

		/// <summary>Een partijregel</summary>
		public Relation Partij;

		/// <summary>Het is niet mogelijk om het exacte aanvoerkop te vinden. Werkt alleen met ontvangen aanvoer. Bij normaal aanvoer vertrouwen we op AANVOER.ID. Bij aanvoer van leveranciers per lege wagen, werkt dat niet.</summary>
		public Relation AanvoerKop;

		/// <summary>Het id waarop we het bestand koppelen met de aanvoerregel</summary>
		public FieldPrimaryKey Id;

		/// <summary>De partijnummer; Als de waarde een andere is dan 0 dan wordt de aanvoerregel aangeduid als een verzamelaanvoer-regel. In een verzamelaanvoer zit un atie voor het veilen van meerdere quotes per artikelsoort per aanvoerkopid.</summary>
		public FieldLong PartijNr;

		/// <summary>Als de regel een bestelling is, dan wordt hiermee het bestelpartijnr in de bestel aangegeven (=bestelling). Als de regel een aanvoer is dan wordt deze waarde gebruikt om de aanvoer te koppelen aan de bestelling. We gaan in dit geval uit van de bestelbeheer koppeling die we kennen bij gekeurden aanvoer: LeveranciersBeheer (zie ook het hoofdstuk over bestelbeheer aanvoer).</summary>
		public FieldLong BestelPartijNr;

		/// <summary>Aanvoerkopid; Werkt alleen met ontvangen aanvoer. Bij normaal aanvoer vertrouwen we op AANVOER.ID. Bij aanvoer van leveranciers per lege wagen, werkt dat niet; Dan is deze extra informatie nodig. We zoeken vervolgens op basis van deze gegevens in AANVOERKOP met KOPID (welke uniek is).</summary>
		public FieldLong AanvoerKopID;

		/// <summary>Bij backlog regelingen, kan het nodig zijn om dit te wijzigen t.o.v. de aanvoerregel.</summary>
		public FieldDouble InkoopprijsOpslag;
		#endregion

		#region Indexes

		/// <summary>Vanwege het sleutelbegrip.</summary>
		public IndexBTree _AanvoerBestel;
		#endregion

		#region Constructors


		/// <summary>Dit bestand bevat extra informatie bij de aanvoerregels</summary>
		public AanvoerRegelExtension() : base()
		{
			Name = "AanvoerRegelExtension";
		}
		#endregion

		#region Overrides

		public override void InitRelations()
		{


			// Order and lot links join on BestelPartijNr and PartijNr; a value of 0 is used in
			// PartijNr to mean an ordinary line, per its field comment.
			Bestel = RelationToOne<ZenviLio.BESTEL>("Bestel").WithSourceKeys(BestelPartijNr);

			Partij = RelationToOne<ZenviLio.PARTIJ>("Partij").WithSourceKeys(PartijNr);

			// The target key is given explicitly as KOPID; without WithTargetKeys the relation
			// would use the target's default keys instead.
			AanvoerKop = RelationToOne<ZenviLio.AANVOERKOP>("AanvoerKop").WithSourceKeys(AanvoerKopID).WithTargetKeys(i => i.KOPID);


		}

		public override void InitFields()
		{

			// Id is both primary key and indexed; it is the value that links this row to its
			// supply line.
			Id = PrimaryKeyAndIndex("Id");
			BestelPartijNr = Long("BestelPartijNr");
			PartijNr = Long("PartijNr");
			AanvoerKopID = Long("AanvoerKopID");
			// Purchase price surcharge is kept to two decimals.
			InkoopprijsOpslag = Double("InkoopprijsOpslag",2);

		}

		public override void InitIndexes()
		{
			// Index leads with AanvoerKopID, then BestelPartijNr, so order lines can be found per
			// supply header.
			_AanvoerBestel = Index("AanvoerBestel")._(AanvoerKopID)._(BestelPartijNr);

		}
		#endregion

	}
}
