using Pelvirel;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables {
	//This is a generated wrapper for ORDNUMKOP
	public class ORDNUMKOP : DecoratedDbTable, IStronglyTypedDbTable {

		/// <summary>Barebones constructor.</summary>
		public ORDNUMKOP() : base(null) { }

		/// <summary>Constructs a wrapper around an already-available DbTable.</summary>
		public ORDNUMKOP(DbTable decorated) : base(decorated) { }		

		public new void SetDecorated(DbTable decorated) { base.Set(decorated); }

		/// <summary>
		/// CODE is the single key field. TEXT can only be reached after a seek on CODE.
		/// </summary>
		public string CODE { get { return FieldGetC("CODE"); } set { FieldPut("CODE", value); } }
		public string TEXT { get { return FieldGetC("TEXT"); } set { FieldPut("TEXT", value); } }

		public bool SetOrderFast_CODE() { return SetOrderFast("CODE");}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_CODE(SeekString code) {
			SetOrderFast("CODE");
			// The key name is lowercase "code", while the property and index are uppercase.
			return SeekIgnoreNullValues(new object[] { "code", code });
		}

	}
}
