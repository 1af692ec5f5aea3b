/*
 * Declares the VAKJAAR table, which holds an UREN value for each USERID and integer JAAR. It has a
 * composite index on USERID then JAAR, and a second index on JAAR alone, both built from the
 * fields InitFields creates.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VAKJAAR : Table
    {
        public FieldString USERID;
        public FieldInteger JAAR;
        public FieldDouble UREN;

        public IndexBTree _USERIDJAAR;
        public IndexBTree _JAAR;

        public VAKJAAR()
        {
            Name = "VAKJAAR";
        }

        public override void InitFields()
		{
			USERID = String("USERID", 8);
			JAAR = Integer("JAAR");
			UREN = Double("UREN");
		}

        public override void InitIndexes()
		{
			_USERIDJAAR = Index("USERIDJAAR").On(USERID).On(JAAR);
			_JAAR = Index("JAAR").On(JAAR);
		}
    }
}
