/*
 * Declares the LOOPROUTE table keyed on a long KEY, storing LOCATIES as a memo column alongside a
 * description and the NOBIJBEST flag.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LOOPROUTE : Table
    {
        public FieldLong    KEY;
        public FieldMemo    LOCATIES;
        public FieldString  OMSCHR;
        public FieldBoolean NOBIJBEST;  // Niet weer bijbestellen.
        public IndexBTree   _KEY;
        
		public LOOPROUTE()
		{
			this.Name           = "LOOPROUTE";
		}

        /// <summary>
        /// KEY is the primary key and also gets its own B-tree index in InitIndexes.
        /// </summary>
        public override Field[] GetPrimaryKey()
            => new[] { this.KEY };

        public override void InitFields()
		{
            this.KEY        = base.Long("KEY", null, null);
            this.LOCATIES   = base.Memo("LOCATIES");
            this.OMSCHR     = base.String("OMSCHR", 50, null, null);
            this.NOBIJBEST  = base.Boolean("NOBIJBEST", null, null);
        }

        public override void InitIndexes()
		{
            this._KEY = base.Index("KEY").Field(this.KEY);
        }
    }
}
