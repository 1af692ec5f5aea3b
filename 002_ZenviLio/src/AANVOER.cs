/*
 * Describes the AANVOER table. InitFields creates twenty-two typed columns, GetPrimaryKey names ID
 * as the key, InitRelations links each row to one ZenviLio.ARTIKEL through VEILARTNR, and
 * InitIndexes builds four B-tree indexes. Both the relation and the indexes take field objects, so
 * they rely on InitFields having filled those members first. The class derives from the generic
 * Table<AANVOER> rather than the plain Table used by most tables here.
 */
using System;
using System.Buffers.Binary;
using System.Linq.Expressions;
using System.Reflection.Emit;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;



namespace ZenviLio
{
	/// <summary>Aanvoerartikelen</summary>
	public class AANVOER : Table<AANVOER>
	{

		#region Fields

		/// <summary>Artikel</summary>
		public Relation Artikel;

		/// <summary>Uniek(uniek ID, niet voorraadkop t.o.v. veilingafrekening)</summary>
		public FieldLong ID;

		/// <summary>Veilingcode</summary>
		public FieldString VEILCOD;

		/// <summary>Kweker</summary>
		public FieldString KWEKER;

		/// <summary>Product</summary>
		public FieldString PRODUKT;

		/// <summary>Groepid</summary>
		public FieldShort GRP;

		/// <summary>Aantal kolli</summary>
		public FieldInteger KOLLI;

		/// <summary>Aantal inhoud</summary>
		public FieldInteger INHOUD;

		/// <summary>Fustsoort</summary>
		public FieldString FUST;

		/// <summary>Eigenkenmerk 1</summary>
		public FieldShort S1;

		/// <summary>Eigenkenmerk 2</summary>
		public FieldShort S2;

		/// <summary>Eigenkenmerk 3</summary>
		public FieldShort S3;

		/// <summary>Eigenkenmerk 4</summary>
		public FieldShort S4;

		/// <summary>Keurmerk 1</summary>
		public FieldString KEUR;

		/// <summary>Extra keurmerken</summary>
		public FieldString KEUR1;

		/// <summary>Datum van de veiling</summary>
		public FieldDate DATUM;

		/// <summary>Aantal in een laag</summary>
		public FieldInteger STAPELW;

		/// <summary>Soort artikel</summary>
		public FieldString ARTSOORT;

		/// <summary>Volgorde op het transport</summary>
		public FieldInteger KLOKNR;

		/// <summary>Artikel nummer filler</summary>
		public FieldString VEILARTNR;

		/// <summary>Landcode</summary>
		public FieldString LAND;

		/// <summary>Kwekercode</summary>
		public FieldString KWEKCOD;

		/// <summary>Indicator voor normale aanvoer (=0) of retourartikel (de rest)</summary>
		public FieldLong DocumentTypeId;
		#endregion

		#region Indexes

		/// <summary>Item</summary>
		public IndexBTree _PRODUKT2;

		/// <summary>Item</summary>
		public IndexBTree _PRODUKT;

		/// <summary>Item</summary>
		public IndexBTree _KWEKER;

		/// <summary>Item</summary>
		public IndexBTree _ID;
		#endregion

		#region Constructors


		/// <summary>Aanvoerartikelen</summary>
		public AANVOER() : base()
		{
			Name = "AANVOER";
		}
		#endregion

		#region Overrides

		/// <summary>
		/// ID alone forms the primary key, and _ID indexes that same single column.
		/// </summary>
		public override Field[] GetPrimaryKey() { return new Field[] { ID }; }

		public override void InitRelations()
		{


			// Only the source side is given here, VEILARTNR from this row. No target keys are
			// passed, so the ARTIKEL side is left to the relation's default, unlike the AanvoerKop
			// relation in AanvoerRegelExtension, which names KOPID explicitly.
			Artikel = RelationToOne<ZenviLio.ARTIKEL>("Artikel").WithSourceKeys(VEILARTNR);


		}

		public override void InitFields()
		{

			ID = Long("ID", null, 217);
			VEILCOD = String("VEILCOD", 6);
			KWEKER = String("KWEKER", 30);
			PRODUKT = String("PRODUKT", 30);
			GRP = Short("GRP");
			KOLLI = Integer("KOLLI");
			INHOUD = Integer("INHOUD");
			FUST = String("FUST", 6);
			S1 = Short("S1");
			S2 = Short("S2");
			S3 = Short("S3");
			S4 = Short("S4");
			KEUR = String("KEUR", 3);
			KEUR1 = String("KEUR1", 50);
			DATUM = Date("DATUM");
			STAPELW = Integer("STAPELW");
			ARTSOORT = String("ARTSOORT", 1);
			KLOKNR = Integer("KLOKNR");
			// VEILARTNR gets 10 as its second argument and is the source key of the Artikel
			// relation. Changing how it is defined also affects that link.
			VEILARTNR = String("VEILARTNR", 10);
			LAND = String("LAND", 6);
			KWEKCOD = String("KWEKCOD", 6);
			DocumentTypeId = Long("DocumentTypeId", null, 0);

		}

		public override void InitIndexes()
		{
			// _PRODUKT2 orders rows by PRODUKT across all VEILCOD values. _PRODUKT and _KWEKER put
			// VEILCOD first, so their entries are grouped per VEILCOD and ordered by PRODUKT or
			// KWEKER within each group. The index name "PRODUKT2" differs from the column name it
			// covers.
			_PRODUKT2 = Index("PRODUKT2")._(PRODUKT);
			_PRODUKT = Index("PRODUKT")._(VEILCOD)._(PRODUKT);
			_KWEKER = Index("KWEKER")._(VEILCOD)._(KWEKER);
			_ID = Index("ID")._(ID);

		}
		#endregion

	}
}
