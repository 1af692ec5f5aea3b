/*
 * Declares the LINKBARC table, which pairs two long values, KEYBARC and ORDERBARC, with a DEBNR
 * string; each long has its own single-field B-tree index.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LINKBARC : Table
    {
        public FieldLong    KEYBARC;
        public FieldLong    ORDERBARC;
        public FieldString  DEBNR;
		public IndexBTree	_KEYBARC;
		public IndexBTree	_ORDERBARC;

		public LINKBARC() 
		{
			this.Name			= "LINKBARC";
		}

		public override void InitFields()
		{
            KEYBARC             = base.Long("KEYBARC", null, null);
            ORDERBARC           = base.Long("ORDERBARC", null, null);
            DEBNR               = base.String("DEBNR", 6, null, null);
        }

        public override void InitIndexes()
        {
            this._KEYBARC       = base.Index("KEYBARC").Field(this.KEYBARC);
            // Two separate indexes let a row be found from either long value; DEBNR is not
            // indexed.
            this._ORDERBARC     = base.Index("ORDERBARC").Field(this.ORDERBARC);
        }
    }
}
