/*
 * Exposes one table's columns as typed properties and offers two named orders, ARTNR and LICCODE.
 * Each property passes its own name, through nameof, to a base getter that matches the column
 * type, and writes back through FieldPut. Each Seek_ method first switches to the order of the
 * same name and then calls SeekIgnoreNullValues, so a caller does not need to call the matching
 * SetOrderFast_ method first.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSASSORT : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Passes null to the base. SetDecorated attaches the table later through Set.
		/// </summary>
		public FSASSORT() : base(null) {}
		public FSASSORT(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

		public string ARTNR
		{
			get
			{
				return FieldGetC(nameof(ARTNR));
			}
			set
			{
				FieldPut(nameof(ARTNR), value);
			}
		}

		public string LICCODE
		{
			get
			{
				return FieldGetC(nameof(LICCODE));
			}
			set
			{
				FieldPut(nameof(LICCODE), value);
			}
		}

		public short AFWIJKING
		{
			get
			{
				return FieldGetSI(nameof(AFWIJKING));
			}
			set
			{
				FieldPut(nameof(AFWIJKING), value);
			}
		}

		public string FCTTEXTNL
		{
			get
			{
				// The three text properties read through FieldGetMemo rather than FieldGetC, but
				// they write through the same FieldPut as the character columns.
				return FieldGetMemo(nameof(FCTTEXTNL));
			}
			set
			{
				FieldPut(nameof(FCTTEXTNL), value);
			}
		}

		public string FCTTEXTEN
		{
			get
			{
				return FieldGetMemo(nameof(FCTTEXTEN));
			}
			set
			{
				FieldPut(nameof(FCTTEXTEN), value);
			}
		}

		public string FCTTEXTDU
		{
			get
			{
				return FieldGetMemo(nameof(FCTTEXTDU));
			}
			set
			{
				FieldPut(nameof(FCTTEXTDU), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_ARTNR()
		{
			// The index name is the method name with its prefix removed. "SetOrderFast_" is 13
			// characters, so "SetOrderFast_ARTNR" leaves "ARTNR". Renaming the method therefore
			// changes which index it selects.
			return SetOrderFast(nameof(SetOrderFast_ARTNR).Substring("SetOrderFast_".Length));
		}

		public bool SetOrderFast_LICCODE()
		{
			return SetOrderFast(nameof(SetOrderFast_LICCODE).Substring("SetOrderFast_".Length));
		}

		public bool Seek_ARTNR(SeekString artnr)
		{
			SetOrderFast(nameof(Seek_ARTNR).Substring("Seek_".Length));

			// The key is passed as a name/value pair: "artnr" and then the value. The bool from
			// SetOrderFast above is not checked, so the result comes only from the seek.
			return SeekIgnoreNullValues(new object[] { nameof(artnr), artnr });
		}

		public bool Seek_LICCODE(SeekString liccode)
		{
			SetOrderFast(nameof(Seek_LICCODE).Substring("Seek_".Length));

			return SeekIgnoreNullValues(new object[] { nameof(liccode), liccode });
		}

		#endregion typed FSINO_ indexes
	}
}
