using Pelvirel;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables {
	//This is a generated wrapper for ORDSORT
	public class ORDSORT : DecoratedDbTable, IStronglyTypedDbTable {

		/// <summary>Barebones constructor.</summary>
		public ORDSORT() : base(null) { }

		/// <summary>Constructs a wrapper around an already-available DbTable.</summary>
		public ORDSORT(DbTable decorated) : base(decorated) { }		

		public new void SetDecorated(DbTable decorated) { base.Set(decorated); }

		public string DEBNR { get { return FieldGetC("DEBNR"); } set { FieldPut("DEBNR", value); } }
		public string ORDNR { get { return FieldGetC("ORDNR"); } set { FieldPut("ORDNR", value); } }
		public string AFDELING { get { return FieldGetC("AFDELING"); } set { FieldPut("AFDELING", value); } }
		/// <summary>
		/// The trailing underscore is needed because a member cannot share its enclosing class's
		/// name ORDSORT. The field name passed to the table stays "ORDSORT".
		/// </summary>
		public string ORDSORT_ { get { return FieldGetC("ORDSORT"); } set { FieldPut("ORDSORT", value); } }
		public long FACTIDENT { get { return FieldGetLI("FACTIDENT"); } set { FieldPut("FACTIDENT", value); } }

		public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR");}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr, SeekString? ordnr = null, SeekString? afdeling = null) {
			SetOrderFast("DEBNR");
			// The key is debnr, then ordnr, then afdeling. afdeling only applies when ordnr is
			// supplied as well.
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "ordnr", ordnr, "afdeling", afdeling });
		}

	}
}
