/*
 * Declares the SplitsGroep table with a long ID and the text fields Groep and Variaty. ID serves
 * as both the primary key and the only index. SPLITS.SplitsGroepId holds the same long type.
 */
using Pelvirel.Data.Meta;
using System.ComponentModel.DataAnnotations;

namespace ZenviLio
{
    public class SplitsGroep: Table<SplitsGroep>
    {
        public FieldLong ID;

        public FieldString Groep;

        public FieldString Variaty;


        public IndexBTree _ID;

        public SplitsGroep() : base()
        {
            Name = "SplitsGroep";
        }

        public override Field[] GetPrimaryKey()
        {
            // ID alone identifies a row, and a new array is built on each call.
            return new Field[] { ID };
        }

        public override void InitFields()
        {
            ID = Long("ID", null, 242);
            Groep = String("Groep", 50, null, null);
            Variaty = String("Variaty", 50, null, null);
        }

        public override void InitIndexes()
        {
            _ID = Index("ID").
                    _(ID);
        }
    }
}
