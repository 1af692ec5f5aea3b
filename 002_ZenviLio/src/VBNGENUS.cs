/*
 * Declares the VBNGENUS table, keyed and indexed by a 10-character GENUSID. VBNSOORT and VBNGEWAS
 * both point their Genus relations at the GENUSID field of this type.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VBNGENUS : Table<VBNGENUS>
    {
    public override Field[] GetPrimaryKey() => new Field[] { GENUSID };

        public FieldInteger TYPE;
        public FieldString GENUSID;
        public FieldString OMSCHR;

        public IndexBTree _GENUSID;

		public VBNGENUS() => Name = "VBNGENUS";

        public override void InitFields()
		{
			TYPE = Integer("TYPE");
			GENUSID = String("GENUSID", 10);
			OMSCHR = String("OMSCHR", 50);
		}

        public override void InitIndexes()
		{
			_GENUSID = Index("GENUSID").On(GENUSID);
		}
    }
}
