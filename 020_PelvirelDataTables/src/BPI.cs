using Pelvirel.Data.Common;
using Pelvirel.Data.Common.QueryMagic;

#nullable enable

namespace Pelvirel.Data.Tables
{

	/// <summary>
	/// Typed wrapper over BPI scan records, keyed by barcode, vpartijnr, sequence number and scan
	/// time.
	/// </summary>
	public class BPI : DecoratedDbTable, IStronglyTypedDbTable
	{
        public BPI() : base(null) { }
		public BPI(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

		public long BARCODE	
		{
			get => FieldGetLI("BARCODE");
			set => FieldPut("BARCODE", value);
		}

		public long VPARTIJNR	
		{
			get => FieldGetLI("VPARTIJNR");
			set => FieldPut("VPARTIJNR", value);
		}

		public int ORIGDEST	
		{
			get => FieldGetI("ORIGDEST");
			set => FieldPut("ORIGDEST", value);
		}

		public int ACTDEST	
		{
			get => FieldGetI("ACTDEST");
			set => FieldPut("ACTDEST", value);
		}

		/// <summary>
		/// Short column and the third part of the BARVPARVLG key, which separates several records
		/// for one barcode and vpartijnr.
		/// </summary>
		public short VOLGNR	
		{
			get => FieldGetSI("VOLGNR");
			set => FieldPut("VOLGNR", value);
		}

		public System.DateTime SCAN	
		{
			get => FieldGetTS("SCAN");
			set => FieldPut("SCAN", value);
		}

		public double Weight	
		{
			get => FieldGetF("Weight");
			set => FieldPut("Weight", value);
		}

		// SetOrderFast von Setzeindex

		public bool SetOrderFast_BARCODE() => SetOrderFast("BARCODE");
		public bool SetOrderFast_VPARTIJNR() => SetOrderFast("VPARTIJNR");
		/// <summary>
		/// BARVPART and BARVPARVLG share the barcode+vpartijnr prefix; BARVPARVLG adds volgnr so a
		/// single scan can be selected.
		/// </summary>
		public bool SetOrderFast_BARVPART() => SetOrderFast("BARVPART");
		public bool SetOrderFast_BARVPARVLG() => SetOrderFast("BARVPARVLG");
		public bool SetOrderFast_SCAN() => SetOrderFast("SCAN");

		// Seek von Setzeindex

		/// (barcode) ist der Suchstring für den Setzeindex BARCODE.
		public bool Seek_BARCODE(long barcode)
		{
			SetOrderFast("BARCODE");

			return SeekIgnoreNullValues("barcode", barcode);
		}

		/// (vpartijnr) ist der Suchstring für den Setzeindex VPARTIJNR.
		public bool Seek_VPARTIJNR(long vpartijnr)
		{
			SetOrderFast("VPARTIJNR");

			return SeekIgnoreNullValues("vpartijnr", vpartijnr);
		}

		/// (barcode + vpartijnr) ist der Suchstring für den Setzeindex BARVPART.
		public bool Seek_BARVPART(long barcode, long? vpartijnr = default)
		{
			SetOrderFast("BARVPART");

			// With vpartijnr null this behaves like a prefix seek on barcode, but the record order
			// follows BARVPART instead of the BARCODE index.
			return SeekIgnoreNullValues("barcode", barcode, "vpartijnr", vpartijnr);
		}

		/// (barcode + vpartijnr + volgnr) ist der Suchstring für den Setzeindex BARVPARVLG.
		public bool Seek_BARVPARVLG(long barcode, long? vpartijnr = default, short? volgnr = default)
		{
			SetOrderFast("BARVPARVLG");

			// A volgnr given without a vpartijnr does not form a contiguous key prefix, so pass
			// the key parts from the left.
			return SeekIgnoreNullValues("barcode", barcode, "vpartijnr", vpartijnr, "volgnr", volgnr);
		}

		/// (scan) ist der Suchstring für den Setzeindex SCAN.
		public bool Seek_SCAN(System.DateTime scan)
		{
			SetOrderFast("SCAN");

			// Matches on the exact DateTime value of the SCAN column; a value that differs in any
			// time component will not match the same key.
			return SeekIgnoreNullValues("scan", scan);
		}
	}
}
