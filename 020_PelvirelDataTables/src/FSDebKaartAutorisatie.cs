/*
 * Holds one access flag per pair of DebiteurCode and UserID and exposes them as typed properties.
 * The DebiteurCode order can be selected alone, or used in a seek on the code with an optional
 * user.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSDebKaartAutorisatie : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSDebKaartAutorisatie() : base(null) {}
		public FSDebKaartAutorisatie(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

		public string DebiteurCode
		{
			get
			{
				return FieldGetC(nameof(DebiteurCode));
			}
			set
			{
				FieldPut(nameof(DebiteurCode), value);
			}
		}

		public string UserID
		{
			get
			{
				return FieldGetC(nameof(UserID));
			}
			set
			{
				FieldPut(nameof(UserID), value);
			}
		}

		public bool Toegang
		{
			get
			{
				// Toegang is a logical column read as bool through FieldGetL.
				return FieldGetL(nameof(Toegang));
			}
			set
			{
				FieldPut(nameof(Toegang), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_DebiteurCode()
		{
			return SetOrderFast(nameof(SetOrderFast_DebiteurCode).Substring("SetOrderFast_".Length));
		}

		public bool Seek_DebiteurCode(SeekString debiteurcode, SeekString? userid = null)
		{
			SetOrderFast(nameof(Seek_DebiteurCode).Substring("Seek_".Length));

			// The array always holds four entries. If userid is left out, the nullable SeekString
			// boxes to null and is still placed after the name "userid".
			return SeekIgnoreNullValues(new object[] { nameof(debiteurcode), debiteurcode, nameof(userid), userid });
		}

		#endregion typed FSINO_ indexes
	}
}
