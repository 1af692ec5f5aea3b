/*
 * Exposes an int key HOOFDID, a text column, an int VOLGORDE and two logical flags as typed
 * properties. There are two orders, HOOFDID and VOLGORDE. Each Seek_ method takes an int, switches
 * to its order and seeks on that single key.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSOFFHOOFD : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSOFFHOOFD() : base(null) {}
		public FSOFFHOOFD(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

		public int HOOFDID
		{
			get
			{
				return FieldGetI(nameof(HOOFDID));
			}
			set
			{
				FieldPut(nameof(HOOFDID), value);
			}
		}

		public string TEXTNL
		{
			get
			{
				// TEXTNL reads through FieldGetC, whereas the FCTTEXTNL column in FSASSORT reads
				// through FieldGetMemo.
				return FieldGetC(nameof(TEXTNL));
			}
			set
			{
				FieldPut(nameof(TEXTNL), value);
			}
		}

		public int VOLGORDE
		{
			get
			{
				return FieldGetI(nameof(VOLGORDE));
			}
			set
			{
				FieldPut(nameof(VOLGORDE), value);
			}
		}

		public bool OPTIONEEL
		{
			get
			{
				// OPTIONEEL and PROEF read as bool through FieldGetL.
				return FieldGetL(nameof(OPTIONEEL));
			}
			set
			{
				FieldPut(nameof(OPTIONEEL), value);
			}
		}

		public bool PROEF
		{
			get
			{
				return FieldGetL(nameof(PROEF));
			}
			set
			{
				FieldPut(nameof(PROEF), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_HOOFDID()
		{
			return SetOrderFast(nameof(SetOrderFast_HOOFDID).Substring("SetOrderFast_".Length));
		}

		public bool SetOrderFast_VOLGORDE()
		{
			// "SetOrderFast_VOLGORDE" minus 13 characters selects the order "VOLGORDE".
			return SetOrderFast(nameof(SetOrderFast_VOLGORDE).Substring("SetOrderFast_".Length));
		}

		public bool Seek_HOOFDID(int hoofdid)
		{
			SetOrderFast(nameof(Seek_HOOFDID).Substring("Seek_".Length));

			return SeekIgnoreNullValues(new object[] { nameof(hoofdid), hoofdid });
		}

		public bool Seek_VOLGORDE(int volgorde)
		{
			SetOrderFast(nameof(Seek_VOLGORDE).Substring("Seek_".Length));

			// Seeks with the pair ("volgorde", value). The bool from SetOrderFast is not used.
			return SeekIgnoreNullValues(new object[] { nameof(volgorde), volgorde });
		}

		#endregion typed FSINO_ indexes
	}
}
