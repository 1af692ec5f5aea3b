/*
 * Declares the USRZOEKFAV table, which links a USERID to a second user code ZOEKUSER, both 8
 * characters wide, and holds seven Short counter fields. Its one index is named USERID but is
 * built from both user fields, which InitFields must have created.
 */
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class USRZOEKFAV : Table
    {
        public FieldString USERID;
        public FieldString ZOEKUSER;
        public FieldShort MACLICK;
        public FieldShort DICLICK;
        public FieldShort WOCLICK;
        public FieldShort DOCLICK;
        public FieldShort VRCLICK;
        public FieldShort ZACLICK;
        public FieldShort ZOCLICK;

        public IndexBTree _USERID;

        public USRZOEKFAV()
        {
            Name = "USRZOEKFAV";
        }

        public override void InitFields()
		{
			USERID = String("USERID", 8);
			ZOEKUSER = String("ZOEKUSER", 8);
			MACLICK = Short("MACLICK");
			DICLICK = Short("DICLICK");
			WOCLICK = Short("WOCLICK");
			DOCLICK = Short("DOCLICK");
			VRCLICK = Short("VRCLICK");
			ZACLICK = Short("ZACLICK");
			ZOCLICK = Short("ZOCLICK");
		}

        public override void InitIndexes()
		{
			// Keys sort by USERID first and then by ZOEKUSER, so all rows for one USERID sit next
			// to each other.
			_USERID = Index("USERID").On(USERID).On(ZOEKUSER);
		}
    }
}
