/*
 * Typed index access for the VERDEEL table, built on VERDEEL_BASE and a wrapped DbTable that goes
 * to the base constructor. Each SetOrderFast_ method selects one named index and returns the bool
 * from SetOrderFast. Each Seek_ method selects the same index first and then passes name/value
 * pairs to SeekIgnoreNullValues, so a caller needs no separate order call before seeking. Key
 * names are always sent in lowercase, while index names keep their own casing, such as cPartijNr.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public partial class VERDEEL : VERDEEL_BASE
    {
        /// <summary>
        /// Passes null as the wrapped table; the two constructors differ only in what reaches the
        /// base constructor.
        /// </summary>
        public VERDEEL() : base(null) { }
        public VERDEEL(DbTable decorated) : base(decorated) { }

		/// <summary>
		/// Returns the base result unchanged, so a false from SetOrderFast reaches the caller;
		/// every SetOrderFast_ method below has this shape with its own index name.
		/// </summary>
		public bool SetOrderFast__version()
		{
			return SetOrderFast("_version");
		}

		public bool SetOrderFast_CREATIE()
		{
			return SetOrderFast("CREATIE");
		}

		public bool SetOrderFast_EXTBESTID()
		{
			return SetOrderFast("EXTBESTID");
		}

		public bool SetOrderFast_INETVERD()
		{
			return SetOrderFast("INETVERD");
		}

		public bool SetOrderFast_BESTID()
		{
			return SetOrderFast("BESTID");
		}

		public bool SetOrderFast_ORDNR()
		{
			return SetOrderFast("ORDNR");
		}

		public bool SetOrderFast_VPARTIJNR()
		{
			return SetOrderFast("VPARTIJNR");
		}

		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}

		public bool SetOrderFast_CELCOD()
		{
			return SetOrderFast("CELCOD");
		}

		public bool SetOrderFast_BARCODE()
		{
			return SetOrderFast("BARCODE");
		}

		public bool SetOrderFast_PARTIJNR()
		{
			return SetOrderFast("PARTIJNR");
		}

		public bool SetOrderFast_BEVESTTIJD()
		{
			return SetOrderFast("BEVESTTIJD");
		}

		public bool SetOrderFast_VERDEELID()
		{
			return SetOrderFast("VERDEELID");
		}

		public bool SetOrderFast_PARTIJNR2()
		{
			return SetOrderFast("PARTIJNR2");
		}

		public bool SetOrderFast_ORDDAT()
		{
			return SetOrderFast("ORDDAT");
		}

		public bool SetOrderFast_EXBARCODE()
		{
			return SetOrderFast("EXBARCODE");
		}

		public bool SetOrderFast_EXVERDID()
		{
			return SetOrderFast("EXVERDID");
		}

		public bool SetOrderFast_FloridaySalesOrderId()
		{
			return SetOrderFast("FloridaySalesOrderId");
		}

		public bool SetOrderFast_KLANTORDNR()
		{
			return SetOrderFast("KLANTORDNR");
		}

		public bool SetOrderFast_EXBARCODE2()
		{
			return SetOrderFast("EXBARCODE2");
		}

		public bool SetOrderFast_cPartijNr()
		{
			return SetOrderFast("cPartijNr");
		}

		/// <summary>
		/// The bool from SetOrderFast is not checked here; only the seek result is returned, and
		/// every Seek_ method in this class works the same way.
		/// </summary>
		public bool Seek__version(Int64 _version)
		{
			SetOrderFast("_version");
			return SeekIgnoreNullValues("_version", _version);
		}

		/// <summary>
		/// The index is named CREATIE but the key goes out as creatie; this lowercasing holds for
		/// every key in the class.
		/// </summary>
		public bool Seek_CREATIE(DateTime creatie)
		{
			SetOrderFast("CREATIE");
			return SeekIgnoreNullValues("creatie", creatie);
		}

		public bool Seek_EXTBESTID(Int64 extbestid)
		{
			SetOrderFast("EXTBESTID");
			return SeekIgnoreNullValues("extbestid", extbestid);
		}

		/// <summary>
		/// The INETVERD index leads with devisie, so devisie is always required and inetverd is
		/// optional; Seek_INETVERD(d) sends devisie=d and inetverd=null.
		/// </summary>
		public bool Seek_INETVERD(SeekString devisie, Nullable<bool> inetverd = null)
		{
			SetOrderFast("INETVERD");
			return SeekIgnoreNullValues("devisie", devisie, "inetverd", inetverd);
		}

		public bool Seek_BESTID(Int64 bestid)
		{
			SetOrderFast("BESTID");
			return SeekIgnoreNullValues("bestid", bestid);
		}

		public bool Seek_ORDNR(SeekString ordnr)
		{
			SetOrderFast("ORDNR");
			return SeekIgnoreNullValues("ordnr", ordnr);
		}

		public bool Seek_VPARTIJNR(Int64 vpartijnr)
		{
			SetOrderFast("VPARTIJNR");
			return SeekIgnoreNullValues("vpartijnr", vpartijnr);
		}

		/// <summary>
		/// Optional trailing keys default to null and are still sent as pairs; Seek_DEBNR(d, o)
		/// sends debnr=d, ordnr=o, paklijstnr=null, and naming only paklijstnr leaves ordnr null
		/// between two given values.
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr, Nullable<SeekString> ordnr = null, Nullable<Int64> paklijstnr = null)
		{
			SetOrderFast("DEBNR");
			return SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr, "paklijstnr", paklijstnr);
		}

		/// <summary>
		/// As with INETVERD, devisie is the required lead key, followed by the optional celcod and
		/// lokatie.
		/// </summary>
		public bool Seek_CELCOD(SeekString devisie, Nullable<SeekString> celcod = null, Nullable<SeekString> lokatie = null)
		{
			SetOrderFast("CELCOD");
			return SeekIgnoreNullValues("devisie", devisie, "celcod", celcod, "lokatie", lokatie);
		}

		public bool Seek_BARCODE(Int64 barcode)
		{
			SetOrderFast("BARCODE");
			return SeekIgnoreNullValues("barcode", barcode);
		}

		/// <summary>
		/// A four-part key led by devisie; the PARTIJNR2 index instead leads with partijnr and has
		/// no devisie, so choose the index that matches the values at hand.
		/// </summary>
		public bool Seek_PARTIJNR(SeekString devisie, Nullable<Int64> partijnr = null, Nullable<SeekString> debnr = null, Nullable<SeekString> ordnr = null)
		{
			SetOrderFast("PARTIJNR");
			return SeekIgnoreNullValues("devisie", devisie, "partijnr", partijnr, "debnr", debnr, "ordnr", ordnr);
		}

		public bool Seek_BEVESTTIJD(DateTime bevesttijd)
		{
			SetOrderFast("BEVESTTIJD");
			return SeekIgnoreNullValues("bevesttijd", bevesttijd);
		}

		public bool Seek_VERDEELID(Int64 verdeelid)
		{
			SetOrderFast("VERDEELID");
			return SeekIgnoreNullValues("verdeelid", verdeelid);
		}

		/// <summary>
		/// orddat is the only optional DateTime key in this class; it is sent fourth, after debnr
		/// and ordnr.
		/// </summary>
		public bool Seek_PARTIJNR2(Int64 partijnr, Nullable<SeekString> debnr = null, Nullable<SeekString> ordnr = null, Nullable<DateTime> orddat = null)
		{
			SetOrderFast("PARTIJNR2");
			return SeekIgnoreNullValues("partijnr", partijnr, "debnr", debnr, "ordnr", ordnr, "orddat", orddat);
		}

		public bool Seek_ORDDAT(DateTime orddat)
		{
			SetOrderFast("ORDDAT");
			return SeekIgnoreNullValues("orddat", orddat);
		}

		public bool Seek_EXBARCODE(Int64 exbarcode)
		{
			SetOrderFast("EXBARCODE");
			return SeekIgnoreNullValues("exbarcode", exbarcode);
		}

		/// <summary>
		/// EXVERDID and EXBARCODE2 take SeekString, while BARCODE and EXBARCODE take Int64, so
		/// similar-looking indexes need different argument types.
		/// </summary>
		public bool Seek_EXVERDID(SeekString exverdid)
		{
			SetOrderFast("EXVERDID");
			return SeekIgnoreNullValues("exverdid", exverdid);
		}

		public bool Seek_FloridaySalesOrderId(SeekString floridaysalesorderid)
		{
			SetOrderFast("FloridaySalesOrderId");
			return SeekIgnoreNullValues("floridaysalesorderid", floridaysalesorderid);
		}

		/// <summary>
		/// klantordnr is the only Int32 key here; every other numeric key in this class is Int64.
		/// </summary>
		public bool Seek_KLANTORDNR(Int32 klantordnr)
		{
			SetOrderFast("KLANTORDNR");
			return SeekIgnoreNullValues("klantordnr", klantordnr);
		}

		public bool Seek_EXBARCODE2(SeekString exbarcode2)
		{
			SetOrderFast("EXBARCODE2");
			return SeekIgnoreNullValues("exbarcode2", exbarcode2);
		}

		/// <summary>
		/// The index name is mixed case, cPartijNr, while the key is sent as cpartijnr.
		/// </summary>
		public bool Seek_cPartijNr(Int64 cpartijnr)
		{
			SetOrderFast("cPartijNr");
			return SeekIgnoreNullValues("cpartijnr", cpartijnr);
		}
    }
}
