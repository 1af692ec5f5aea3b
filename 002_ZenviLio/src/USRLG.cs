/*
 * Declares the USRLG table, holding a USERID with two dates, two time strings, TYPE and USERS
 * integers, a WINLOGON memo and two short text columns. The constructor names the table and passes
 * SetExportDebug a filter template that compares datum_1 against a {0} placeholder. InitIndexes
 * builds the single USERID index from the field object that InitFields creates.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class USRLG : Table
    {
        public FieldString USERID;
        public FieldDate DATUM_1;
        public FieldDate DATUM_2;
        /// <summary>
        /// The two time columns are 8-character strings, kept apart from the Date fields DATUM_1
        /// and DATUM_2.
        /// </summary>
        public FieldString TIJD_1;
        public FieldString TIJD_2;
        public FieldInteger TYPE;
        public FieldInteger USERS;
        public FieldMemo WINLOGON;
        public FieldString FSVERSION;
        public FieldString PCName;

        public IndexBTree _USERID;

        public USRLG()
        {
            Name = "USRLG";
            SetExportDebug(false, 7, "datum_1 >= {0}");
        }

        public override void InitFields()
		{
			USERID = String("USERID", 8);
			DATUM_1 = Date("DATUM_1");
			DATUM_2 = Date("DATUM_2");
			TIJD_1 = String("TIJD_1", 8);
			TIJD_2 = String("TIJD_2", 8);
			TYPE = Integer("TYPE");
			USERS = Integer("USERS");
			WINLOGON = Memo("WINLOGON");
			FSVERSION = String("FSVERSION", 20);
			PCName = String("PCName", 20);
		}

        public override void InitIndexes()
		{
			_USERID = Index("USERID").On(USERID);
		}
    }
}
