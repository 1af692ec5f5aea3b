using System;
using Pelvirel;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables {
	//This is a generated wrapper for ORDERREGB
	public class ORDERREGB : ORDERREG_BASE {

		/// <summary>Barebones constructor.</summary>
		public ORDERREGB() : base(null) { }

		/// <summary>Constructs a wrapper around an already-available DbTable.</summary>
		public ORDERREGB(DbTable decorated) : base(decorated) { }		

		/// <summary>
		/// The integer fields BANDSTATUS, BANDPRIO and BESTVERW exist only on this subclass.
		/// ORDERREG does not expose them.
		/// </summary>
		public int BANDSTATUS { get { return FieldGetI("BANDSTATUS"); } set { FieldPut("BANDSTATUS", value); } }
		public int BANDPRIO { get { return FieldGetI("BANDPRIO"); } set { FieldPut("BANDPRIO", value); } }
		public int BESTVERW { get { return FieldGetI("BESTVERW"); } set { FieldPut("BESTVERW", value); } }

		/// <summary>
		/// This type offers only a subset of the ORDERREG indexes, so seeks such as Seek_ARTNR are
		/// not available on ORDERREGB.
		/// </summary>
		public bool SetOrderFast_VPARTIJNR() { return SetOrderFast("VPARTIJNR");}
		public bool SetOrderFast_PARTIJNR() { return SetOrderFast("PARTIJNR");}
		public bool SetOrderFast_REGDAT() { return SetOrderFast("REGDAT");}
		public bool SetOrderFast_BARCODE() { return SetOrderFast("BARCODE");}
		public bool SetOrderFast_ORDNR() { return SetOrderFast("ORDNR");}
		public bool SetOrderFast_BANDSTATUS() { return SetOrderFast("BANDSTATUS");}
		public bool SetOrderFast_ORDREG() { return SetOrderFast("ORDREG");}
		public bool SetOrderFast_VERDEELID() { return SetOrderFast("VERDEELID");}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_VPARTIJNR(long vpartijnr) {
			SetOrderFast("VPARTIJNR");
			return SeekIgnoreNullValues(new object[] { "vpartijnr", vpartijnr });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_PARTIJNR(long partijnr) {
			SetOrderFast("PARTIJNR");
			return SeekIgnoreNullValues(new object[] { "partijnr", partijnr });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_REGDAT(DateTime regdat) {
			SetOrderFast("REGDAT");
			return SeekIgnoreNullValues(new object[] { "regdat", regdat });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_BARCODE(long barcode) {
			SetOrderFast("BARCODE");
			return SeekIgnoreNullValues(new object[] { "barcode", barcode });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_ORDNR(SeekString ordnr) {
			SetOrderFast("ORDNR");
			return SeekIgnoreNullValues(new object[] { "ordnr", ordnr });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_BANDSTATUS(int bandstatus, DateTime? regdat = null) {
			SetOrderFast("BANDSTATUS");
			// bandstatus is required, and regdat only narrows the search within that status.
			// Leaving regdat null matches the first record of the given status under the index
			// order.
			return SeekIgnoreNullValues(new object[] { "bandstatus", bandstatus, "regdat", regdat });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_ORDREG(SeekString debnr, SeekString? ordnr = null, SeekString? afdeling = null, short? factregel = null) {
			SetOrderFast("ORDREG");
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "ordnr", ordnr, "afdeling", afdeling, "factregel", factregel });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_VERDEELID(long verdeelid) {
			SetOrderFast("VERDEELID");
			return SeekIgnoreNullValues(new object[] { "verdeelid", verdeelid });
		}

	}
}
