/*
 * Gives typed access to a table that pairs a USERID with a SJABLOON string. Its single USERID
 * order is selected by Seek_USERID before it seeks on the lower-case key userid, and the order
 * call's result is not returned.
 */
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class USRDEBSJAB : DecoratedDbTable, IStronglyTypedDbTable
	{
        public USRDEBSJAB() : base(null) { }
        public USRDEBSJAB(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

		public string USERID
		{
            get => FieldGetC("USERID");
			set => FieldPut("USERID", value);
		}
		
		public string SJABLOON
		{
            get => FieldGetC("SJABLOON");
			set => FieldPut("SJABLOON", value);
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
