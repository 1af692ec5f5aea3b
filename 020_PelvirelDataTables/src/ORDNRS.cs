using Pelvirel;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables {
	//This is a generated wrapper for ORDNRS
	public class ORDNRS : DecoratedDbTable, IStronglyTypedDbTable {

		/// <summary>Barebones constructor.</summary>
		public ORDNRS() : base(null) { }

		/// <summary>Constructs a wrapper around an already-available DbTable.</summary>
		public ORDNRS(DbTable decorated) : base(decorated) { }		

		public new void SetDecorated(DbTable decorated) { base.Set(decorated); }

		public string ORDNR { get { return FieldGetC("ORDNR"); } set { FieldPut("ORDNR", value); } }
		/// <summary>
		/// OGVERREK and BBVERREK are read as Int16 through FieldGetSI.
		/// </summary>
		public short OGVERREK { get { return FieldGetSI("OGVERREK"); } set { FieldPut("OGVERREK", value); } }
		public short BBVERREK { get { return FieldGetSI("BBVERREK"); } set { FieldPut("BBVERREK", value); } }

		public bool SetOrderFast_ORDNR() { return SetOrderFast("ORDNR");}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_ORDNR(SeekString ordnr) {
			SetOrderFast("ORDNR");
			// The only index on this table is ORDNR, and it is keyed by the order number string.
			return SeekIgnoreNullValues(new object[] { "ordnr", ordnr });
		}

	}
}
