/*
 * Declares the VBNCULTI table, with an integer TYPE, a 10-character CULTIID and an OMSCHR
 * description. CULTIID is both the primary key and the only index. GetPrimaryKey builds a new
 * array on each call, and it holds null until InitFields has assigned the field.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VBNCULTI : Table
    {
        public FieldInteger TYPE;
        public FieldString CULTIID;
        public FieldString OMSCHR;

        public IndexBTree _CULTIID;

        public VBNCULTI()
        {
            Name = "VBNCULTI";
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[]{ CULTIID };
        }

        public override void InitFields()
		{
			TYPE = Integer("TYPE");
			CULTIID = String("CULTIID", 10);
			OMSCHR = String("OMSCHR", 50);
		}

        public override void InitIndexes()
		{
			_CULTIID = Index("CULTIID").On(CULTIID);
		}
    }
}
