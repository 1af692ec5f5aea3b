/*
 * Declares seven table schemas by subclassing the library's Table types. Each class sets its table
 * name in the constructor, creates its field objects in InitFields and builds B-tree indexes over
 * them in InitIndexes. InitIndexes passes in the field objects that InitFields stored, so it needs
 * InitFields to have run first. Three tables override GetPrimaryKey with a single field, and
 * PARTIJTEMPL takes part of its columns from the table registered as PARTIJ.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	public class PartijMarkeringNaarMarkeringSegment : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldLong Code;
		public Pelvirel.Data.Meta.FieldString PartijMarkering;
		public Pelvirel.Data.Meta.FieldString MarkeringSegment;

		/// <summary>
		/// Non-unique B-tree index over Code alone, assigned in InitIndexes; until then it is null.
		/// </summary>
		public Pelvirel.Data.Meta.IndexBTree _Code;

		public PartijMarkeringNaarMarkeringSegment()
		{
			Name = "PartijMarkeringNaarMarkeringSegment";
		}

		/// <summary>
		/// The one-element array makes Code the whole key; a composite key would list more fields
		/// here.
		/// </summary>
		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
		{
			return new Pelvirel.Data.Meta.Field[]
			{
				Code,
			};
		}

		public override void InitFields()
		{
			Code = Long("Code", length: 319);
			PartijMarkering = String("PartijMarkering", 1);
			MarkeringSegment = String("MarkeringSegment", 12);
		}

		public override void InitIndexes()
		{
			// Each chained ._ call names a field the index covers; here there is only Code.
			_Code = Index("Code", Direction.Ascending, unique: false)
				._(Code);
		}
	}
	
	/// <summary>
	/// With no GetPrimaryKey override, this table uses whatever key the base Table defines.
	/// </summary>
	public class PARTIJOPSLOG : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldLong PARTIJNR;
		public Pelvirel.Data.Meta.FieldDouble PRIJSVOOR;
		public Pelvirel.Data.Meta.FieldDouble PRIJSNA;
		public Pelvirel.Data.Meta.FieldInteger TYPE;
		public Pelvirel.Data.Meta.FieldString KEY;
		public Pelvirel.Data.Meta.FieldInteger LOCATIE;
		public Pelvirel.Data.Meta.FieldDate DATUM;

		public Pelvirel.Data.Meta.IndexBTree _PARTIJNR;

		public PARTIJOPSLOG()
		{
			Name = "PARTIJOPSLOG";
		}

		public override void InitFields()
		{
			PARTIJNR = Long("PARTIJNR");
			PRIJSVOOR = Double("PRIJSVOOR");
			PRIJSNA = Double("PRIJSNA");
			TYPE = Integer("TYPE");
			KEY = String("KEY", 8);
			LOCATIE = Integer("LOCATIE");
			DATUM = Date("DATUM");
		}

		public override void InitIndexes()
		{
			_PARTIJNR = Index("PARTIJNR", Direction.Ascending, unique: false)
				._(PARTIJNR);
		}
	}
	
	/// <summary>
	/// Derives from the generic Table&lt;PartijReservering&gt; rather than the plain Table used by
	/// some other classes here.
	/// </summary>
	public class PartijReservering : Pelvirel.Data.Meta.Table<PartijReservering>
	{
		/// <summary>
		/// Same value as the literal 8 that InitFields gives AangemaaktDoor.
		/// </summary>
		public const int UserIDLength = 8;

		public Pelvirel.Data.Meta.FieldLong ID;
		public Pelvirel.Data.Meta.FieldLong PartijNr;
		public Pelvirel.Data.Meta.FieldString VerkoperCode;
		public Pelvirel.Data.Meta.FieldInteger AantalGereserveerd;
		public Pelvirel.Data.Meta.FieldDateTime VervalDatum;
		public Pelvirel.Data.Meta.FieldInteger AantalVerbruikt;
		public Pelvirel.Data.Meta.FieldString AangemaaktDoor;
		public Pelvirel.Data.Meta.FieldDateTime AangemaaktOp;

		public Pelvirel.Data.Meta.IndexBTree _ID;
		/// <summary>
		/// A second non-unique index, so rows can be reached by PartijNr as well as by ID.
		/// </summary>
		public Pelvirel.Data.Meta.IndexBTree _PartijNr;

		public PartijReservering()
		{
			Name = "PartijReservering";
		}

		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
		{
			return new Pelvirel.Data.Meta.Field[]
			{
				ID,
			};
		}

		public override void InitFields()
		{
			// ID is both the primary key and the field behind the _ID index.
			ID = Long("ID", length: 408);
			PartijNr = Long("PartijNr");
			VerkoperCode = String("VerkoperCode", 6);
			AantalGereserveerd = Integer("AantalGereserveerd");
			VervalDatum = DateTime("VervalDatum");
			AantalVerbruikt = Integer("AantalVerbruikt");
			AangemaaktDoor = String("AangemaaktDoor", 8);
			AangemaaktOp = DateTime("AangemaaktOp");
		}

		public override void InitIndexes()
		{
			_ID = Index("ID", Direction.Ascending, unique: false)
				._(ID);
			_PartijNr = Index("PartijNr", Direction.Ascending, unique: false)
				._(PartijNr);
		}
	}

	public class PartijReserveringLog : Pelvirel.Data.Meta.Table<PartijReserveringLog>
	{
		/// <summary>
		/// Typed as FieldPrimaryKey, unlike the FieldLong keys of the other tables, because
		/// PrimaryKeyAndIndex creates it.
		/// </summary>
		public Pelvirel.Data.Meta.FieldPrimaryKey Id;
		public Pelvirel.Data.Meta.FieldShort Soort;
		public Pelvirel.Data.Meta.FieldString AangemaaktDoor;
		public Pelvirel.Data.Meta.FieldDateTime AangemaaktOp;
		public Pelvirel.Data.Meta.FieldLong PartijReserveringId;
		public Pelvirel.Data.Meta.FieldLong PartijNummer;
		public Pelvirel.Data.Meta.FieldString VeldNaam;
		public Pelvirel.Data.Meta.FieldString OudeWaarde;
		public Pelvirel.Data.Meta.FieldString NieuweWaarde;

		public Pelvirel.Data.Meta.IndexBTree _Id;
		public Pelvirel.Data.Meta.IndexBTree _PartijReserveringId;
		public Pelvirel.Data.Meta.IndexBTree _PartijNummer;

		public PartijReserveringLog()
		{
			Name = "PartijReserveringLog";
		}

		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
		{
			return new Pelvirel.Data.Meta.Field[]
			{
				Id,
			};
		}

		public override void InitFields()
		{
			// PrimaryKeyAndIndex produces the key field. InitIndexes still declares a separate
			// index named Id over it.
			Id = PrimaryKeyAndIndex("Id");
			Soort = Short("Soort");
			AangemaaktDoor = String("AangemaaktDoor", 8);
			AangemaaktOp = DateTime("AangemaaktOp");
			PartijReserveringId = Long("PartijReserveringId");
			PartijNummer = Long("PartijNummer");
			VeldNaam = String("VeldNaam", 20);
			// OudeWaarde and NieuweWaarde share the width of 25, so a value that fits one column
			// fits the other.
			OudeWaarde = String("OudeWaarde", 25);
			NieuweWaarde = String("NieuweWaarde", 25);
		}

		public override void InitIndexes()
		{
			_Id = Index("Id", Direction.Ascending, unique: false)
				._(Id);
			// Two extra non-unique indexes allow lookups by PartijReserveringId or by PartijNummer
			// without scanning by Id.
			_PartijReserveringId = Index("PartijReserveringId", Direction.Ascending, unique: false)
				._(PartijReserveringId);
			_PartijNummer = Index("PartijNummer", Direction.Ascending, unique: false)
				._(PartijNummer);
		}
	}
	
	public class PARTIJRESULTATEN : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldLong PARTIJNR;
		public Pelvirel.Data.Meta.FieldShort TYPE;

		public Pelvirel.Data.Meta.IndexBTree _TYPE;

		public PARTIJRESULTATEN()
		{
			Name = "PARTIJRESULTATEN";
		}

		public override void InitFields()
		{
			PARTIJNR = Long("PARTIJNR");
			TYPE = Short("TYPE");
		}

		public override void InitIndexes()
		{
			// Only TYPE is indexed; PARTIJNR has no index in this table.
			_TYPE = Index("TYPE", Direction.Ascending, unique: false)
				._(TYPE);
		}
	}
	
	public class PARTIJTEMPL : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldInteger ID;

		public Pelvirel.Data.Meta.IndexBTree _ID;

		public PARTIJTEMPL()
		{
			Name = "PARTIJTEMPL";
		}

		public override void InitFields()
		{
			// The source table is looked up by name each time InitFields runs, so the result
			// depends on the table registered as PARTIJ in Schema.Tables at that moment.
			// "PARTIJNR" is passed along with it. ID is then added after the inherited fields.
			InheritFieldsFrom(Schema.Tables.Get("PARTIJ"), "PARTIJNR");
			ID = Integer("ID");
		}

		public override void InitIndexes()
		{
			_ID = Index("ID", Direction.Ascending, unique: false)
				._(ID);
		}
	}
	
	public class PARTIJVERKLIMIT : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldLong PARTIJNR;
		public Pelvirel.Data.Meta.FieldString VERKOOPNR;
		/// <summary>
		/// Unlike the other columns, AANTAL is a plain int holding the cast result of Integer, not
		/// a Field object.
		/// </summary>
		public int AANTAL;

		public Pelvirel.Data.Meta.IndexBTree _PARTIJNRVERKNR;

		public PARTIJVERKLIMIT()
		{
			Name = "PARTIJVERKLIMIT";
		}

		public override void InitFields()
		{
			PARTIJNR = Long("PARTIJNR", 0);
			VERKOOPNR = String("VERKOOPNR", 6);
			// The result of Integer is cast to int before it is stored in AANTAL.
			AANTAL = (int)Integer("AANTAL", 0);
		}

		public override void InitIndexes()
		{
			// The index registered as PARTIJNRVERKOOPNR is composite: PARTIJNR first, then
			// VERKOOPNR, in the order of the ._ calls.
			_PARTIJNRVERKNR = Index("PARTIJNRVERKOOPNR", Direction.Ascending, unique: false)
				._(PARTIJNR)
				._(VERKOOPNR);
		}
	}
}
