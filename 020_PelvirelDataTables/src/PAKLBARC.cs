using System;
using Pelvirel;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables {
	//This is a generated wrapper for PAKLBARC
	public class PAKLBARC : DecoratedDbTable, IStronglyTypedDbTable {

		/// <summary>Barebones constructor.</summary>
		public PAKLBARC() : base(null) { }

		/// <summary>Constructs a wrapper around an already-available DbTable.</summary>
		public PAKLBARC(DbTable decorated) : base(decorated) { }		

		public new void SetDecorated(DbTable decorated) { base.Set(decorated); }

		/// <summary>
		/// The trailing underscore avoids a clash with the class name PAKLBARC. The stored field is
		/// still named "PAKLBARC".
		/// </summary>
		public string PAKLBARC_ { get { return FieldGetC("PAKLBARC"); } set { FieldPut("PAKLBARC", value); } }
		public long BARCODE { get { return FieldGetLI("BARCODE"); } set { FieldPut("BARCODE", value); } }
		public int AANTAL { get { return FieldGetI("AANTAL"); } set { FieldPut("AANTAL", value); } }
		public DateTime DATUM { get { return FieldGetTS("DATUM"); } set { FieldPut("DATUM", value); } }
		public string USERID { get { return FieldGetC("USERID"); } set { FieldPut("USERID", value); } }
		/// <summary>
		/// GEMAILD is a logical field read through FieldGetL.
		/// </summary>
		public bool GEMAILD { get { return FieldGetL("GEMAILD"); } set { FieldPut("GEMAILD", value); } }

		public bool SetOrderFast_PAKLBARC() { return SetOrderFast("PAKLBARC");}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_PAKLBARC(SeekString paklbarc) {
			SetOrderFast("PAKLBARC");
			// Lookups go by the string PAKLBARC key only. The numeric BARCODE field has no index
			// of its own here.
			return SeekIgnoreNullValues(new object[] { "paklbarc", paklbarc });
		}

	}
}
