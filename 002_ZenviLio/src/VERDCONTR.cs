/*
 * Maps the VERDCONTR table to typed field objects, adds three B-tree indexes and five to-one
 * relations that join this table to ORDERREG, KIESLIJST, PARTIJ, XORDER and HORDERKP. InitIndexes,
 * InitRelations and GetPrimaryKey all read the field members that InitFields assigns, so those
 * members stay null until InitFields has run.
 */
using Pelvirel.Data.Meta;
#pragma warning disable 1591
namespace ZenviLio
{
	/// <summary>
	/// Table [dbo].[VERDCONTR]
	/// </summary>
	public class VERDCONTR : Table<VERDCONTR> {
		public FieldString SUBDEBNR;
		public FieldString DEBNR;
		public FieldInteger AANTAL;
		public FieldString ARTNR;
		public FieldString ARTTXT;
		public FieldShort S1;
		public FieldString LEVCOD;
		public FieldString KWEKCOD;
		public FieldString CORRUSERID;
		public FieldString USERID;
		public FieldDateTime CREATIE;
		public FieldLong BARCODE;
		public FieldString ORDNR;
		public FieldLong PARTIJNR;
		public FieldDateTime CHECKED;
		public FieldMemo OPMERKING;
		public FieldShort CORRMANIER;
		public FieldShort S2;
		public FieldShort S3;
		public FieldString DEVISIE;
		public FieldInteger INHKOLLI;
		public FieldString CONTOPMERK;
		public FieldMemo FACTROPM;
		public FieldLong ALTVPARTNR;
		public FieldLong OudeXorderBARCODE;
		public FieldString KratBarcode;
		public FieldString PickZone;
		public FieldInteger KiesLijstId;
		public FieldInteger XorderAantal;
		/// <summary>
		/// Id is the single primary key field, and the only field that GetPrimaryKey returns.
		/// </summary>
		public FieldPrimaryKey Id;
		public FieldString CreatedByEmployeeId;
		public FieldString FeatureId;
		public FieldDouble OudePrijs;
		public FieldDouble NieuwePrijs;
		public FieldShort RequestType;
		public FieldString FloridayLevOpmerking;

		#region Indexes
		public IndexBTree _CREATIE;
		public IndexBTree _BARCODE;
		public IndexBTree _DEBNR;
		#endregion

		#region Relations
		public Relation OrderReg { get; set; }
		public Relation KiesLijst { get; set; }
		public Relation Partij { get; set; }
		public Relation XOrder { get; set; }
		public Relation HorderKp { get; set; }
		#endregion

		// <summary>
		/// Default Constructor
		/// </summary>
		public VERDCONTR() {
			Name = "VERDCONTR";
			// The filter text names the CREATIE column, with a {0} placeholder for a value that is
			// passed in later.
			SetExportDebug(false, 30, "CREATIE >= {0}");
		}

		// <summary>
		/// returns the primary key field(s)
		/// </summary>
		public override Field[] GetPrimaryKey() { 
			// Returns the Id field object that InitFields creates with PrimaryKeyAndIndex, so the
			// result holds null if InitFields has not run.
			return new Field[] { Id }; }

		public override void InitFields() {
			// The number after each String column name is its length, for example 6 for SUBDEBNR
			// and DEBNR and 250 for FloridayLevOpmerking.
			SUBDEBNR = String("SUBDEBNR", 6, default, default);
			DEBNR = String("DEBNR", 6, default, default);
			AANTAL = Integer("AANTAL", default, default, default);
			ARTNR = String("ARTNR", 10, default, default);
			ARTTXT = String("ARTTXT", 100, default, default);
			S1 = Short("S1", default, default);
			LEVCOD = String("LEVCOD", 6, default, default);
			KWEKCOD = String("KWEKCOD", 12, default, default);
			CORRUSERID = String("CORRUSERID", 8, default, default);
			USERID = String("USERID", 8, default, default);
			CREATIE = DateTime("CREATIE", default, default);
			BARCODE = Long("BARCODE", default, default, default);
			ORDNR = String("ORDNR", 10, default, default);
			PARTIJNR = Long("PARTIJNR", default, default, default);
			CHECKED = DateTime("CHECKED", default, default);
			OPMERKING = Memo("OPMERKING", default, default);
			CORRMANIER = Short("CORRMANIER", default, default);
			S2 = Short("S2", default, default);
			S3 = Short("S3", default, default);
			DEVISIE = String("DEVISIE", 6, default, default);
			INHKOLLI = Integer("INHKOLLI", default, default, default);
			CONTOPMERK = String("CONTOPMERK", 50, default, default);
			FACTROPM = Memo("FACTROPM", default, default);
			ALTVPARTNR = Long("ALTVPARTNR", default, default, default);
			OudeXorderBARCODE = Long("OudeXorderBARCODE", default, default, default);
			KratBarcode = String("KratBarcode", 50, default, default);
			PickZone = String("PickZone", 1, default, default);
			KiesLijstId = Integer("KiesLijstId", default, default, default);
			XorderAantal = Integer("XorderAantal", default, default, default);
			// Id is the only field created through PrimaryKeyAndIndex, and no separate index entry
			// is declared for it in InitIndexes.
			Id = PrimaryKeyAndIndex("Id");
			CreatedByEmployeeId = String("CreatedByEmployeeId", 6, default, default);
			FeatureId = String("FeatureId", 50, default, default);
			// Both price columns are built with the same extra argument of 2, so they stay
			// consistent with each other.
			OudePrijs = Double("OudePrijs", 2, default, default);
			NieuwePrijs = Double("NieuwePrijs", 2, default, default);
			RequestType = Short("RequestType", default, default);
			FloridayLevOpmerking = String("FloridayLevOpmerking", 250, default, default);
		}

		public override void InitIndexes() {
			_CREATIE = Index("CREATIE", Direction.Undefined, false)
					._(CREATIE);
			_BARCODE = Index("BARCODE", Direction.Undefined, false)
					._(BARCODE);
			// This composite index lists DEBNR, then DEVISIE, then CREATIE, so a B-tree lookup can
			// use it by DEBNR alone or by DEBNR with DEVISIE, but not by CREATIE alone.
			_DEBNR = Index("DEBNR", Direction.Undefined, false)
					._(DEBNR)
					._(DEVISIE)
					._(CREATIE);
		}

		public override void InitRelations() {
			// BARCODE is the source key for both OrderReg and XOrder, so one row can resolve to a
			// record in each table.
			OrderReg = RelationToOne<ORDERREG>("OrderReg") 
					.WithSourceKeys(BARCODE)
					.WithTargetKeys(t => t.BARCODE);
			KiesLijst = RelationToOne<KIESLIJST>("KiesLijst") 
					.WithSourceKeys(KiesLijstId)
					.WithTargetKeys(t => t.VALUE);
			Partij = RelationToOne<PARTIJ>("Partij") 
					.WithSourceKeys(PARTIJNR)
					.WithTargetKeys(t => t.PARTIJNR);
			XOrder = RelationToOne<XORDER>("XOrder") 
					.WithSourceKeys(BARCODE)
					.WithTargetKeys(t => t.BARCODE);
			HorderKp = RelationToOne<HORDERKP>("HorderKp") 
					.WithSourceKeys(DEBNR, ORDNR)
					.WithTargetKeys(t => t.DEBNR, t => t.ORDNR);
		}
	}
}
#pragma warning restore 1591
