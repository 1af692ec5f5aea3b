/*
 * Declares the USREMACC table, which links an 8-character USERID to an integer ACCOUNT with a
 * DEFAULT flag. The constructor sets the table name, InitFields creates the three field objects,
 * and InitIndexes then builds one single-field index each on USERID and on ACCOUNT.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class USREMACC : Table
    {
        public FieldString USERID;
        public FieldInteger ACCOUNT;
        public FieldBoolean DEFAULT;

        public IndexBTree _USERID;
        public IndexBTree _ACCOUNT;

        public USREMACC()
        {
            Name = "USREMACC";
        }

        public override void InitFields()
		{
			USERID = String("USERID", 8);
			ACCOUNT = Integer("ACCOUNT");
			DEFAULT = Boolean("DEFAULT");
		}

        /// <summary>
        /// The indexes take the field objects set in InitFields; before that method runs they are
        /// still null.
        /// </summary>
        public override void InitIndexes()
		{
			_USERID = Index("USERID").On(USERID);
			_ACCOUNT = Index("ACCOUNT").On(ACCOUNT);
		}
    }
}
