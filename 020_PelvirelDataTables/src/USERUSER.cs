/*
 * Wraps a table of USER and USERTEBEHEREN pairs with a boolean MAGAFSPRAAKDETAILSZIEN flag and
 * exposes each column as a typed property over the base field helpers. Lookups go through the USER
 * order, which Seek_USER selects before seeking on the lower-case key name user.
 */
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class USERUSER : DecoratedDbTable, IStronglyTypedDbTable
	{
        public USERUSER() : base(null) { }
        public USERUSER(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

		public string USER
		{
            get => FieldGetC("USER");
			set => FieldPut("USER", value);
		}
		
		public string USERTEBEHEREN
		{
            get => FieldGetC("USERTEBEHEREN");
			set => FieldPut("USERTEBEHEREN", value);
		}
		
		public bool MAGAFSPRAAKDETAILSZIEN
		{
            get => FieldGetL("MAGAFSPRAAKDETAILSZIEN");
			set => FieldPut("MAGAFSPRAAKDETAILSZIEN", value);
		}
		
		public bool SetOrderFast_USER()
		{
			return SetOrderFast("USER");
		}
		
		public bool Seek_USER(SeekString user)
		{
			SetOrderFast("USER");
			return SeekIgnoreNullValues("user", user);
		}
	}
}
