/*
 * Typed row with a long ID and two strings, SORTCOD and KENMERK. Only the ID order is offered, and
 * Seek_ID switches to it before seeking.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables;

namespace Pelvirel.Data.Tables
{
	public class XCodePer : DecoratedDbTable, IStronglyTypedDbTable
	{
		public XCodePer()
			: base(null)
		{
		}

		public XCodePer(DbTable decorated)
			: base(decorated)
		{
		}


		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}

		public long ID
		{
			get { return FieldGetLI("ID"); }
			set { FieldPut("ID", value); }
		}

		public string SORTCOD
		{
			get { return FieldGetC("SORTCOD"); }
			set { FieldPut("SORTCOD", value); }
		}

		public string KENMERK
		{
			get { return FieldGetC("KENMERK"); }
			set { FieldPut("KENMERK", value); }
		}



		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}



		/// <summary>
		/// Switches to the ID order, then seeks with the single pair ("id", id).
		/// </summary>
		public bool Seek_ID(long id)
		{
			((DbTable)this).SetOrderFast("ID");
			return SeekIgnoreNullValues("id", id);
		}
	}
}
