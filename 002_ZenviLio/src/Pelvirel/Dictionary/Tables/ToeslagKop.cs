/*
 * Describes the ToeslagKop table, which has one row per ToeslagID with an Omschrijving and a
 * to-many relation to the Toeslag rows that share that ToeslagID. The relation and the index read
 * the ToeslagID field object, so InitFields must run before InitRelations and InitIndexes.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Dictionary.Tables
{
    [Table("ToeslagKop")]
    public class ToeslagKop : Table<ToeslagKop>
    {
        public FieldLong ToeslagID;
        public FieldString Omschrijving;

        public Relation Toeslag;
        
        public IndexBTree _Toeslag;
        
        public ToeslagKop() : base()
        {
            this.Name = "ToeslagKop";
        }

        public override void InitRelations()
        {
            // The link is to-many because Toeslag rows are keyed by their own ID, so many of them
            // can hold the same ToeslagID.
            Toeslag = RelationToMany<Toeslag>("Toeslag").WithSourceKeys(ToeslagID).WithTargetKeys(t => t.ToeslagID);
        }

        public override void InitFields()
        {
            ToeslagID = Long("ToeslagID");
            Omschrijving = String("Omschrijving", 50);
        }

        public override void InitIndexes()
        {
            _Toeslag = Index("Toeslag")._(ToeslagID);
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { ToeslagID };
        }
    }
}
