/*
 * Describes the SplitsGroep table, with one long ID that is both the primary key and the only
 * indexed column, plus two string columns. InitIndexes and GetPrimaryKey read the ID field object,
 * so InitFields must assign it first.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Dictionary.Tables
{
    [Table("SplitsGroep"), PrimaryID]
    public class SplitsGroep : Table<SplitsGroep>
    {
        public FieldLong ID;
        public FieldString Groep;
        public FieldString Variaty;

        public IndexBTree _ID;

        public SplitsGroep() : base()
        {
            this.Name = "SplitsGroep";
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { ID };
        }

        public override void InitFields()
        {
            ID = Long("ID", ExportColumn: 242);
            Groep = String("Groep", 50);
            Variaty = String("Variaty", 50);
        }

        public override void InitIndexes()
        {
            // A single-column index on ID; Groep and Variaty are not indexed.
            _ID = Index("ID")._(ID);
        }
    }
}
