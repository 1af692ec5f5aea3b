using Pelvirel;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables {
	//This is a generated wrapper for ORDREF
	public class ORDREF : DecoratedDbTable, IStronglyTypedDbTable {

		/// <summary>Barebones constructor.</summary>
		public ORDREF() : base(null) { }

		/// <summary>Constructs a wrapper around an already-available DbTable.</summary>
		public ORDREF(DbTable decorated) : base(decorated) { }		

		public new void SetDecorated(DbTable decorated) { base.Set(decorated); }

		/// <summary>
		/// ID is a 64-bit integer read with FieldGetLI.
		/// </summary>
		public long ID { get { return FieldGetLI("ID"); } set { FieldPut("ID", value); } }
		public string DEBNR { get { return FieldGetC("DEBNR"); } set { FieldPut("DEBNR", value); } }
		public string TEXT { get { return FieldGetC("TEXT"); } set { FieldPut("TEXT", value); } }

		/// <summary>
		/// ORDREF has two separate single-column indexes, so DEBNR and ID cannot be combined in one
		/// seek.
		/// </summary>
		public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR");}
		public bool SetOrderFast_ID() { return SetOrderFast("ID");}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr) {
			SetOrderFast("DEBNR");
			return SeekIgnoreNullValues(new object[] { "debnr", debnr });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_ID(long id) {
			SetOrderFast("ID");
			return SeekIgnoreNullValues(new object[] { "id", id });
		}

	}
}
