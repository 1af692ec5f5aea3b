/*
 * Declares the LOCLOCK table: a short code, two strings VAN and TM declared with size 10, a LOCKED
 * flag and a USERID, indexed separately by code and by user.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LOCLOCK : Table
    {
        public FieldShort   CODE;
        public FieldString  VAN;
        public FieldString  TM;
        public FieldBoolean LOCKED;
        public FieldString  USERID;
        public IndexBTree   _CODE;
        public IndexBTree   _USERID;
        
		public LOCLOCK()
		{
			this.Name       = "LOCLOCK";
		}

        public override void InitFields()
		{
            this.CODE   = base.Short("CODE", null, null);
            this.VAN    = base.String("VAN", 10, null, null);
            this.TM     = base.String("TM", 10, null, null);
            this.LOCKED = base.Boolean("LOCKED", null, null);
            this.USERID = base.String("USERID", 8, null, null);
		}

        public override void InitIndexes()
		{
            // The USERID index is created before the CODE index, the reverse of the field order;
            // both are built from fields that InitFields assigned.
            this._USERID    = base.Index("USERID").Field(this.USERID);
            this._CODE      = base.Index("CODE").Field(this.CODE);
        }
    }
}
