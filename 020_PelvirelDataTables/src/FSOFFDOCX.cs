/*
 * Typed wrapper over a table with an int code, a character text and an int VOLGORDE. The table is
 * ordered and sought only by DOCXCODE.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class FSOFFDOCX : DecoratedDbTable, IStronglyTypedDbTable
	{
		public FSOFFDOCX() : base(null) {}
		public FSOFFDOCX(Pelvirel.DbTable decorated) : base(decorated) {}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		#region typed field properties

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

		public string DOCXTXT
		{
			get
			{
				// DOCXTXT reads through FieldGetC as a character column, not as a memo.
				return FieldGetC(nameof(DOCXTXT));
			}
			set
			{
				FieldPut(nameof(DOCXTXT), value);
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

		#endregion typed field properties

		#region typed FSINO_ indexes

		public bool SetOrderFast_DOCXCODE()
		{
			return SetOrderFast(nameof(SetOrderFast_DOCXCODE).Substring("SetOrderFast_".Length));
		}

		public bool Seek_DOCXCODE(int docxcode)
		{
			SetOrderFast(nameof(Seek_DOCXCODE).Substring("Seek_".Length));

			// Switches to the DOCXCODE order and then seeks with the boxed int pair ("docxcode",
			// value).
			return SeekIgnoreNullValues(new object[] { nameof(docxcode), docxcode });
		}

		#endregion typed FSINO_ indexes
	}
}
