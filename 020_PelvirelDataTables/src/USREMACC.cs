/*
 * Links a USERID to an integer ACCOUNT with a DEFAULT flag, through typed properties over the base
 * field helpers. It has two orders, USERID and ACCOUNT, and each Seek_ method selects its order
 * before seeking and returns only the seek's result. Seek_ACCOUNT takes an int key to match the
 * column.
 */
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class USREMACC : DecoratedDbTable, IStronglyTypedDbTable
	{
        public USREMACC() : base(null) { }
        public USREMACC(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

		public string USERID
		{
            get => FieldGetC("USERID");
			set => FieldPut("USERID", value);
		}
		
		public int ACCOUNT
		{
            get => FieldGetI("ACCOUNT");
			set => FieldPut("ACCOUNT", value);
		}
		
		public bool DEFAULT
		{
            get => FieldGetL("DEFAULT");
			set => FieldPut("DEFAULT", value);
		}
		
		public bool SetOrderFast_USERID()
		{
			return SetOrderFast("USERID");
		}
		
		public bool SetOrderFast_ACCOUNT()
		{
			return SetOrderFast("ACCOUNT");
		}
		
		public bool Seek_USERID(SeekString userid)
		{
			SetOrderFast("USERID");
			return SeekIgnoreNullValues("userid", userid);
		}
		
		public bool Seek_ACCOUNT(int account)
		{
			SetOrderFast("ACCOUNT");
			return SeekIgnoreNullValues("account", account);
		}
	}
}
