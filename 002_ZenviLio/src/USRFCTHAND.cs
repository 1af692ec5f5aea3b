/*
 * Declares the USRFCTHAND table, which pairs an integer FACTHANDID with an 8-character USERID. Its
 * only index is on USERID and uses the field object that InitFields assigns.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class USRFCTHAND : Table
    {
        public FieldInteger FACTHANDID;
        public FieldString USERID;

        public IndexBTree _USERID;

        public USRFCTHAND()
        {
            Name = "USRFCTHAND";
        }

        public override void InitFields()
		{
			FACTHANDID = Integer("FACTHANDID");
			USERID = String("USERID", 8);
		}

        public override void InitIndexes()
		{
			_USERID = Index("USERID").On(USERID);
		}
    }
}
