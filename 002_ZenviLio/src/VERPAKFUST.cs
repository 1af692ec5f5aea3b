/*
 * Maps the table of fust quantities booked on packing records. Each row links a VERPAKID to a
 * FUSTCODE with a count, customer number, user, hub code and creation time. InitRelations adds a
 * to-many relation from FUSTCODE to FUST. Two indexes support lookup by packing record and by
 * creation time.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio {
    /// <summary>VERPAKFUST - Fusten op verpakkingen</summary>
    public class VERPAKFUST : Table<VERPAKFUST> {
        public Relation Fust;

        /// <summary>-: Uniek Id bestand VERPAKFUST</summary>
        public FieldLong Id;
        /// <summary>-: VERPAK.ID, primary key verpakbon-bestand</summary>
        public FieldLong VERPAKID;
        /// <summary>6: Fustcode, primary key Fust</summary>
        public FieldString FUSTCODE;
        /// <summary>10: Aantal</summary>
        public FieldInteger AANTAL;
        /// <summary>-: Datum/tijd aanmaak</summary>
        public FieldDateTime CREATIE;
        /// <summary>6: Debiteurnr,referentie naar debiteuren </summary>
        public FieldString DEBNR;
        /// <summary>8: Userid</summary>
        public FieldString USERID;
        /// <summary>10: HubCode</summary>
        public FieldInteger HubCode;

        /// <summary>BTREE index (VERPAKFUST.VERPAKID)</summary>
        public IndexBTree _VERPAKID;
        /// <summary>BTREE index (VERPAKFUST.CREATIE)</summary>
        public IndexBTree _CREATIE;

        public VERPAKFUST() {
            Name = "VERPAKFUST";
        }

        /// <summary>
        /// Hands the key choice to Table&lt;VERPAKFUST&gt; instead of naming Id here, unlike
        /// VerkoperDebiteurGroep, which returns its ID field.
        /// </summary>
        public override Field[] GetPrimaryKey() {
            return base.GetPrimaryKey();
        }

        /// <summary>
        /// Runs the base relations first, then registers Fust; FUSTCODE must already be set by
        /// InitFields, or the source key would be null.
        /// </summary>
        public override void InitRelations() {
            base.InitRelations();
            Fust = RelationToMany<FUST>("Fust").WithSourceKeys(FUSTCODE).WithTargetKeys(f => f.FUSTCOD);
        }

        public override void InitFields() {
            Id = Long("Id", null, null, null, false);
            VERPAKID = Long("VERPAKID", null, null, null, false);
            FUSTCODE = String("FUSTCODE", 6);
            AANTAL = Integer("AANTAL");
            CREATIE = DateTime("CREATIE");
            DEBNR = String("DEBNR", 6);
            USERID = String("USERID", 8);
            HubCode = Integer("HubCode");
        }

        public override void InitIndexes() {
            // Rows of one packing record stay together, sorted by fust code and then by customer.
            _VERPAKID = Index("VERPAKID", Direction.Ascending, false)._(VERPAKID, Direction.Ascending)._(FUSTCODE, Direction.Ascending)._(DEBNR, Direction.Ascending);
            _CREATIE = Index("CREATIE", Direction.Ascending, false)._(CREATIE, Direction.Ascending);
        }
    }
}
