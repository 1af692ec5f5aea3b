/*
 * Wraps a Pelvirel.DbTable with typed ID, VariabeleType and Omschrijving properties. It offers one
 * ID order, sought by a single non-nullable long.
 */
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class InkFormuleVariabele : DecoratedDbTable, IStronglyTypedDbTable
	{
		public InkFormuleVariabele() : base(null)
		{
		}

		public InkFormuleVariabele(Pelvirel.DbTable decorated) : base(decorated)
		{
		}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		public long ID
		{
			get { return FieldGetLI("ID"); }
			set { FieldPut("ID", value); }
		}

		public int VariabeleType
		{
			get { return FieldGetI("VariabeleType"); }
			set { FieldPut("VariabeleType", value); }
		}

		public string Omschrijving
		{
			get { return FieldGetC("Omschrijving"); }
			set { FieldPut("Omschrijving", value); }
		}

		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}


		/// <summary>
		/// Because id is a long rather than long?, the seek always sends a value; for example,
		/// Seek_ID(5) sends "id", 5.
		/// </summary>
		public bool Seek_ID(long id)
		{
			SetOrderFast("ID");
			return SeekIgnoreNullValues(
				"id",
				id
				);
		}
	}
}
