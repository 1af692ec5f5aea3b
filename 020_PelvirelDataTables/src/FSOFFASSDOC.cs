/*
 * Exposes the ASSORT, HOOFDID and DOCXCODE columns of one table as typed properties. The table has
 * two orders, ASSORT and HOOFDID. HOOFDID and DOCXCODE are ints with the same names and types as
 * columns in FSOFFHOOFD and FSOFFDOCX.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSOFFASSDOC : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSOFFASSDOC() : base(null) {}
		public FSOFFASSDOC(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

		public string ASSORT
		{
			get
			{
				return FieldGetC(nameof(ASSORT));
			}
			set
			{
				FieldPut(nameof(ASSORT), value);
			}
		}

		public int HOOFDID
		{
			get
			{
				// HOOFDID and DOCXCODE read as int through FieldGetI.
				return FieldGetI(nameof(HOOFDID));
			}
			set
			{
				FieldPut(nameof(HOOFDID), value);
			}
		}

		public int DOCXCODE
		{
			get
			{
				return FieldGetI(nameof(DOCXCODE));
			}
			set
			{
				FieldPut(nameof(DOCXCODE), value);
			}
		}

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_ASSORT()
		{
			return SetOrderFast(nameof(SetOrderFast_ASSORT).Substring("SetOrderFast_".Length));
		}

		public bool SetOrderFast_HOOFDID()
		{
			return SetOrderFast(nameof(SetOrderFast_HOOFDID).Substring("SetOrderFast_".Length));
		}

		public bool Seek_ASSORT(SeekString assort)
		{
			SetOrderFast(nameof(Seek_ASSORT).Substring("Seek_".Length));

			// Seeks with the pair ("assort", value) on the ASSORT order.
			return SeekIgnoreNullValues(new object[] { nameof(assort), assort });
		}

		public bool Seek_HOOFDID(int hoofdid)
		{
			SetOrderFast(nameof(Seek_HOOFDID).Substring("Seek_".Length));

			// The int key is boxed into the object array after the name "hoofdid".
			return SeekIgnoreNullValues(new object[] { nameof(hoofdid), hoofdid });
		}

		#endregion typed FSINO_ indexes
	}
}
