/*
 * Describes the Toeslag table, whose rows carry a Percentage and a StartDatum under a ToeslagID
 * and link to one ToeslagKop row through that ID. InitRelations and InitIndexes both use the field
 * objects from InitFields, so InitFields has to run first.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Dictionary.Tables
{
    [Table("Toeslag"), PrimaryID]
    public class Toeslag : Table<Toeslag>
    {
        public FieldLong ID;
        public FieldLong ToeslagID;
        public FieldDouble Percentage;
        public FieldDateTime StartDatum;

        public Relation ToeslagKop;

        public IndexBTree _Toeslag;
        public IndexBTree _ID;

        public Toeslag() : base()
        {
            this.Name = "Toeslag";
        }

        public override void InitRelations()
        {
            // Matches this table's ToeslagID to ToeslagKop.ToeslagID, which is the primary key
            // there, so the link is to-one. ToeslagKop defines the reverse to-many link over the
            // same pair.
            ToeslagKop = RelationToOne<ToeslagKop>("ToeslagKop").WithSourceKeys(ToeslagID).WithTargetKeys(t => t.ToeslagID);
        }

        public override void InitFields()
        {
            ID = Long("ID", ExportColumn: 232);
            ToeslagID = Long("ToeslagID");
            Percentage = Double("Percentage", 2);
            StartDatum = DateTime("StartDatum");
        }

        public override void InitIndexes()
        {
            _ID = Index("ID")._(ID);
            // Ordering by ToeslagID and then StartDatum keeps the rows of one ToeslagID together
            // in StartDatum order. For example, two rows with ToeslagID 5 sit side by side, with
            // the earlier start date first.
            _Toeslag = Index("Toeslag")._(ToeslagID)._(StartDatum);
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { ID };
        }
    }
}
