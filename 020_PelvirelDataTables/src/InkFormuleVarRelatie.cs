/*
 * Maps five columns of a wrapped Pelvirel.DbTable to typed properties. It offers two orders: ID,
 * sought by id alone, and LevCodID, sought by levcod and then an optional inkformulevariabeleid.
 * The InkFormuleVariabeleID column is a long, the same type as the ID of InkFormuleVariabele,
 * though nothing here ties the two together.
 */
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class InkFormuleVarRelatie : DecoratedDbTable, IStronglyTypedDbTable
	{
		public InkFormuleVarRelatie() : base(null)
		{
		}

		public InkFormuleVarRelatie(Pelvirel.DbTable decorated) : base(decorated)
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

		public long InkFormuleVariabeleID
		{
			get { return FieldGetLI("InkFormuleVariabeleID"); }
			set { FieldPut("InkFormuleVariabeleID", value); }
		}

		public string LevCod
		{
			get { return FieldGetC("LevCod"); }
			set { FieldPut("LevCod", value); }
		}

		public int VariabeleType
		{
			get { return FieldGetI("VariabeleType"); }
			set { FieldPut("VariabeleType", value); }
		}

		/// <summary>
		/// Value is read with FieldGetMemo rather than FieldGetC, the only memo getter among these
		/// wrappers; writes go through the same FieldPut overload as other strings.
		/// </summary>
		public string Value
		{
			get { return FieldGetMemo("Value"); }
			set { FieldPut("Value", value); }
		}

		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}

		public bool SetOrderFast_LevCodID()
		{
			return SetOrderFast("LevCodID");
		}


		public bool Seek_ID(long id)
		{
			SetOrderFast("ID");
			return SeekIgnoreNullValues(
				"id",
				id
				);
		}
		/// <summary>
		/// The order name LevCodID is not a column; its two key parts are the LevCod and
		/// InkFormuleVariabeleID columns, passed under lower-case names.
		/// </summary>
		public bool Seek_LevCodID(SeekString levcod, long? inkformulevariabeleid = null)
		{
			SetOrderFast("LevCodID");
			return SeekIgnoreNullValues(
				"levcod",
				levcod,
				"inkformulevariabeleid",
				inkformulevariabeleid
				);
		}
	}
}
