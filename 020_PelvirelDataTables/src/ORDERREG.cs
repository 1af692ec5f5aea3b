using System;
using Pelvirel;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables {
	//This is a generated wrapper for ORDERREG
	public class ORDERREG : ORDERREG_BASE {

		/// <summary>Barebones constructor.</summary>
		public ORDERREG() : base(null) { }

		/// <summary>Constructs a wrapper around an already-available DbTable.</summary>
		public ORDERREG(DbTable decorated) : base(decorated) { }		

		/// <summary>
		/// Each helper passes its index name as a string, so the name must match an index defined
		/// on the table. The bool result is whatever SetOrderFast reports for that name.
		/// </summary>
		public bool SetOrderFast_ARTNR() { return SetOrderFast("ARTNR");}
		public bool SetOrderFast_VPARTIJNR() { return SetOrderFast("VPARTIJNR");}
		public bool SetOrderFast_PARTIJNR() { return SetOrderFast("PARTIJNR");}
		public bool SetOrderFast_REGDAT() { return SetOrderFast("REGDAT");}
		public bool SetOrderFast_ORDREG() { return SetOrderFast("ORDREG");}
		public bool SetOrderFast_BARCODE() { return SetOrderFast("BARCODE");}
		public bool SetOrderFast_BARKORT() { return SetOrderFast("BARKORT");}
		public bool SetOrderFast_ORDNR() { return SetOrderFast("ORDNR");}
		public bool SetOrderFast_PARENTBARC() { return SetOrderFast("PARENTBARC");}
		public bool SetOrderFast_BESTID() { return SetOrderFast("BESTID");}
		public bool SetOrderFast_EXTBESTID() { return SetOrderFast("EXTBESTID");}
		public bool SetOrderFast_BEVESTTIJD() { return SetOrderFast("BEVESTTIJD");}
		public bool SetOrderFast_EKTVERZ() { return SetOrderFast("EKTVERZ");}
		public bool SetOrderFast_VERDEELID() { return SetOrderFast("VERDEELID");}
		public bool SetOrderFast_VERDEELIDREAL() { return SetOrderFast("VERDEELIDREAL");}
		public bool SetOrderFast_EXBARCODE() { return SetOrderFast("EXBARCODE");}
		public bool SetOrderFast_PARTIJNR2() { return SetOrderFast("PARTIJNR2");}
		public bool SetOrderFast_ORDDAT() { return SetOrderFast("ORDDAT");}
		public bool SetOrderFast_SCANCODE() { return SetOrderFast("SCANCODE");}
		public bool SetOrderFast_HUBCODE() { return SetOrderFast("HUBCODE");}
		public bool SetOrderFast_FUSTCOD() { return SetOrderFast("FUSTCOD");}
		public bool SetOrderFast_DEBNRPLNR() { return SetOrderFast("DEBNRPLNR");}
		public bool SetOrderFast_FROMDEBNR() { return SetOrderFast("FROMDEBNR");}
		public bool SetOrderFast_BEELDBUPL() { return SetOrderFast("BEELDBUPL");}
		public bool SetOrderFast_BRONBARC() { return SetOrderFast("BRONBARC");}
		public bool SetOrderFast_LEVCOD() { return SetOrderFast("LEVCOD");}
		public bool SetOrderFast_VERPID() { return SetOrderFast("VERPID");}
		public bool SetOrderFast_COMMID() { return SetOrderFast("COMMID");}
		public bool SetOrderFast_DebNrOplaan() { return SetOrderFast("DebNrOplaan");}
		public bool SetOrderFast_DebNrSlotplaat() { return SetOrderFast("DebNrSlotplaat");}
		public bool SetOrderFast_FromBarcode() { return SetOrderFast("FromBarcode");}
		public bool SetOrderFast_KLANTORDNR() { return SetOrderFast("KLANTORDNR");}
		public bool SetOrderFast_DebNrExBarcode() { return SetOrderFast("DebNrExBarcode");}
		public bool SetOrderFast_EXBARCODE2() { return SetOrderFast("EXBARCODE2");}
		public bool SetOrderFast_CCBARKORT() { return SetOrderFast("CCBARKORT");}
		public bool SetOrderFast_CREATIE() { return SetOrderFast("CREATIE");}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_ARTNR(SeekString artnr, SeekString? debnr = null, SeekString? ordnr = null, short? factregel = null) {
			// The Seek methods select their own index first, so a caller never needs to call
			// SetOrderFast_ARTNR beforehand. This also means the active order stays changed after
			// the call returns.
			SetOrderFast("ARTNR");
			// Keys go in as alternating name/value pairs, in the index's column order. A null
			// trailing argument drops that column from the key, so only artnr plus debnr, for
			// example, seeks on that two-column prefix.
			return SeekIgnoreNullValues(new object[] { "artnr", artnr, "debnr", debnr, "ordnr", ordnr, "factregel", factregel });
		}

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
		public bool Seek_ORDREG(SeekString debnr, SeekString? ordnr = null, SeekString? afdeling = null, short? factregel = null) {
			SetOrderFast("ORDREG");
			// The debnr, ordnr, afdeling and factregel order here must stay aligned with the
			// ORDREG index. Reordering the pairs would compare values against the wrong columns.
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "ordnr", ordnr, "afdeling", afdeling, "factregel", factregel });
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
		public bool Seek_BARKORT(long barcode) {
			// The BARKORT index is also searched with a key named "barcode", the same name
			// Seek_BARCODE uses.
			SetOrderFast("BARKORT");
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
		public bool Seek_PARENTBARC(long parentbarc) {
			SetOrderFast("PARENTBARC");
			return SeekIgnoreNullValues(new object[] { "parentbarc", parentbarc });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_BESTID(long bestid) {
			SetOrderFast("BESTID");
			return SeekIgnoreNullValues(new object[] { "bestid", bestid });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_EXTBESTID(long extbestid) {
			SetOrderFast("EXTBESTID");
			return SeekIgnoreNullValues(new object[] { "extbestid", extbestid });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_BEVESTTIJD(DateTime bevesttijd) {
			SetOrderFast("BEVESTTIJD");
			return SeekIgnoreNullValues(new object[] { "bevesttijd", bevesttijd });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_EKTVERZ(SeekString debnr, SeekString? ordnr = null, int? levtotaal = null, int? ektaantver = null, SeekString? artnr = null) {
			SetOrderFast("EKTVERZ");
			// levtotaal and ektaantver sit between ordnr and artnr. To reach artnr, both integer
			// keys must be supplied, because a null one leaves it out of the seek.
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "ordnr", ordnr, "levtotaal", levtotaal, "ektaantver", ektaantver, "artnr", artnr });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_VERDEELID(long verdeelid) {
			SetOrderFast("VERDEELID");
			return SeekIgnoreNullValues(new object[] { "verdeelid", verdeelid });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_VERDEELIDREAL(long verdeelid) {
			SetOrderFast("VERDEELIDREAL");
			// VERDEELIDREAL reuses the "verdeelid" key name, so it differs from Seek_VERDEELID
			// only in the index chosen.
			return SeekIgnoreNullValues(new object[] { "verdeelid", verdeelid });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_EXBARCODE(long exbarcode) {
			SetOrderFast("EXBARCODE");
			return SeekIgnoreNullValues(new object[] { "exbarcode", exbarcode });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_PARTIJNR2(long partijnr, SeekString? debnr = null, SeekString? ordnr = null, DateTime? orddat = null) {
			SetOrderFast("PARTIJNR2");
			// The leading partijnr is a non-nullable long, so every seek on PARTIJNR2 includes it.
			// The other keys only narrow the search.
			return SeekIgnoreNullValues(new object[] { "partijnr", partijnr, "debnr", debnr, "ordnr", ordnr, "orddat", orddat });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_ORDDAT(DateTime orddat) {
			SetOrderFast("ORDDAT");
			return SeekIgnoreNullValues(new object[] { "orddat", orddat });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_SCANCODE(SeekString scancode) {
			SetOrderFast("SCANCODE");
			return SeekIgnoreNullValues(new object[] { "scancode", scancode });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_HUBCODE(int hubcode) {
			SetOrderFast("HUBCODE");
			return SeekIgnoreNullValues(new object[] { "hubcode", hubcode });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_FUSTCOD(SeekString debnr, SeekString? ordnr = null, SeekString? fustcod = null, SeekString? artnr = null) {
			SetOrderFast("FUSTCOD");
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "ordnr", ordnr, "fustcod", fustcod, "artnr", artnr });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_DEBNRPLNR(SeekString debnr, long? paklijstnr = null) {
			SetOrderFast("DEBNRPLNR");
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "paklijstnr", paklijstnr });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_FROMDEBNR(SeekString fromdebnr, SeekString? fromordnr = null) {
			SetOrderFast("FROMDEBNR");
			return SeekIgnoreNullValues(new object[] { "fromdebnr", fromdebnr, "fromordnr", fromordnr });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_BEELDBUPL(bool beeldbupl, SeekString? debnr = null, SeekString? ordnr = null) {
			SetOrderFast("BEELDBUPL");
			// beeldbupl is a plain bool and therefore always part of the key. Passing false seeks
			// on the false rows and does not skip the flag.
			return SeekIgnoreNullValues(new object[] { "beeldbupl", beeldbupl, "debnr", debnr, "ordnr", ordnr });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_BRONBARC(long bronbarc) {
			SetOrderFast("BRONBARC");
			return SeekIgnoreNullValues(new object[] { "bronbarc", bronbarc });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_LEVCOD(SeekString levcod) {
			SetOrderFast("LEVCOD");
			return SeekIgnoreNullValues(new object[] { "levcod", levcod });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_VERPID(long verpid) {
			SetOrderFast("VERPID");
			return SeekIgnoreNullValues(new object[] { "verpid", verpid });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_COMMID(long commid) {
			SetOrderFast("COMMID");
			return SeekIgnoreNullValues(new object[] { "commid", commid });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_DebNrOplaan(SeekString debnr, bool? oplaan = null) {
			// The leading debnr is required, while oplaan is a nullable bool. With oplaan left
			// null, the seek covers every record of that debnr whatever the flag holds.
			SetOrderFast("DebNrOplaan");
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "oplaan", oplaan });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_DebNrSlotplaat(SeekString debnr, SeekString? slotplt = null) {
			SetOrderFast("DebNrSlotplaat");
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "slotplt", slotplt });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_FromBarcode(long frombarcode) {
			SetOrderFast("FromBarcode");
			return SeekIgnoreNullValues(new object[] { "frombarcode", frombarcode });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_KLANTORDNR(int klantordnr) {
			SetOrderFast("KLANTORDNR");
			return SeekIgnoreNullValues(new object[] { "klantordnr", klantordnr });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_DebNrExBarcode(SeekString debnr, long? exbarcode = null) {
			SetOrderFast("DebNrExBarcode");
			return SeekIgnoreNullValues(new object[] { "debnr", debnr, "exbarcode", exbarcode });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_EXBARCODE2(SeekString exbarcode2) {
			SetOrderFast("EXBARCODE2");
			return SeekIgnoreNullValues(new object[] { "exbarcode2", exbarcode2 });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_CCBARKORT(long ccbarcode) {
			// The key name is "ccbarcode" even though the index is named CCBARKORT. The pair name
			// has to follow the key, not the index.
			SetOrderFast("CCBARKORT");
			return SeekIgnoreNullValues(new object[] { "ccbarcode", ccbarcode });
		}

		/// <summary>
		/// Searches for a key using the current Order By, returning true if
		/// found. Any null keys will be ignored.
		/// </summary>
		public bool Seek_CREATIE(DateTime creatie) {
			SetOrderFast("CREATIE");
			return SeekIgnoreNullValues(new object[] { "creatie", creatie });
		}

	}
}
