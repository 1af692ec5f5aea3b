/*
 * Defines the schema of a table named TAAL with three string columns. The one-character TAALCODE
 * is the primary key, and an ascending B-tree index is built over it.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class TAAL : Table
    {
        public TAAL()
            : base()
        {
            Name = "TAAL";
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { TAALCODE };
        }

        public FieldString TAALCODE;
        public FieldString TAALTXT;
        public FieldString CULTURE;

        public override void InitFields()
        {
            TAALCODE = String("TAALCODE", 1);
            TAALTXT = String("TAALTXT", 20);
            CULTURE = String("CULTURE", 10);
        }

        public IndexBTree _TAALCODE;
        /// <summary>
        /// The index is built from the TAALCODE field object, so InitFields must have assigned that
        /// field before this runs.
        /// </summary>
        public override void InitIndexes()
        {
            _TAALCODE = Index("TAALCODE").Asc(TAALCODE);
        }
    }
}
