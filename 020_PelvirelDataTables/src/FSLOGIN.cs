/*
 * Typed wrapper over a table of DEBNR, USERID, PASSWORD and a memo note. DEBNR is its only order,
 * and Seek_DEBNR selects that order and seeks in a single call.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSLOGIN : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSLOGIN() : base(null) {}
		public FSLOGIN(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

		public string DEBNR
		{
			get
			{
				return FieldGetC(nameof(DEBNR));
			}
			set
			{
				FieldPut(nameof(DEBNR), value);
			}
		}

		public string USERID
		{
			get
			{
				return FieldGetC(nameof(USERID));
			}
			set
			{
				FieldPut(nameof(USERID), value);
			}
		}

		public string PASSWORD
		{
			get
			{
				// PASSWORD is read and written as an ordinary character column through FieldGetC
				// and FieldPut.
				return FieldGetC(nameof(PASSWORD));
			}
			set
			{
				FieldPut(nameof(PASSWORD), value);
			}
		}

		public string NOTITIE
		{
			get
			{
				// NOTITIE reads through FieldGetMemo, not FieldGetC.
				return FieldGetMemo(nameof(NOTITIE));
			}
			set
			{
				FieldPut(nameof(NOTITIE), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast(nameof(SetOrderFast_DEBNR).Substring("SetOrderFast_".Length));
		}

		public bool Seek_DEBNR(SeekString debnr)
		{
			SetOrderFast(nameof(Seek_DEBNR).Substring("Seek_".Length));

			// "Seek_DEBNR" loses its five-character prefix and leaves the order "DEBNR". The key
			// then goes in as the pair ("debnr", value).
			return SeekIgnoreNullValues(new object[] { nameof(debnr), debnr });
		}

		#endregion typed FSINO_ indexes
	}
}
