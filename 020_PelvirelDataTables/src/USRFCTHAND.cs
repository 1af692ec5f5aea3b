/*
 * Pairs an integer FACTHANDID with a USERID string through typed properties. Only USERID has an
 * order, so FACTHANDID has no Seek_ method here, and Seek_USERID selects the USERID order before
 * seeking.
 */
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class USRFCTHAND : DecoratedDbTable, IStronglyTypedDbTable
	{
        public USRFCTHAND() : base(null) { }
        public USRFCTHAND(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

		public int FACTHANDID
		{
            get => FieldGetI("FACTHANDID");
			set => FieldPut("FACTHANDID", value);
		}
		
		public string USERID
		{
            get => FieldGetC("USERID");
			set => FieldPut("USERID", value);
		}
		
		public bool SetOrderFast_USERID()
		{
			return SetOrderFast("USERID");
		}
		
		public bool Seek_USERID(SeekString userid)
		{
			SetOrderFast("USERID");
			return SeekIgnoreNullValues("userid", userid);
		}
	}
}
