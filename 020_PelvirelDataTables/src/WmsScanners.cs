/*
 * Typed row holding per-scanner settings: ids, pick zone, buffer and box counts, report and
 * printer names, limits, a memo column and a flag. Values are read through getters that match each
 * property's type and written through FieldPut. ID is the only order this class offers, and
 * Seek_ID switches to it before calling SeekIgnoreNullValues.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables;

namespace Pelvirel.Data.Tables
{
	public class WmsScanners : DecoratedDbTable, IStronglyTypedDbTable
	{
		public WmsScanners()
			: base(null)
		{
		}

		public WmsScanners(DbTable decorated)
			: base(decorated)
		{
		}


		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}

		public long ID
		{
			get { return FieldGetLI("ID"); }
			set { FieldPut("ID", value); }
		}

		/// <summary>
		/// ScannerId is an int here, while the row's own ID and the other id columns LoopRouteId,
		/// ReserveringPlaatsScanner and UitgangScannerId are longs.
		/// </summary>
		public int ScannerId
		{
			get { return FieldGetI("ScannerId"); }
			set { FieldPut("ScannerId", value); }
		}

		public string PickZone
		{
			get { return FieldGetC("PickZone"); }
			set { FieldPut("PickZone", value); }
		}

		public int BufferPosities
		{
			get { return FieldGetI("BufferPosities"); }
			set { FieldPut("BufferPosities", value); }
		}

		public int DozenBerekenen
		{
			get { return FieldGetI("DozenBerekenen"); }
			set { FieldPut("DozenBerekenen", value); }
		}

		public string Report
		{
			get { return FieldGetC("Report"); }
			set { FieldPut("Report", value); }
		}

		public string Printer
		{
			get { return FieldGetC("Printer"); }
			set { FieldPut("Printer", value); }
		}

		public string DoosStickerReport
		{
			get { return FieldGetC("DoosStickerReport"); }
			set { FieldPut("DoosStickerReport", value); }
		}

		public long LoopRouteId
		{
			get { return FieldGetLI("LoopRouteId"); }
			set { FieldPut("LoopRouteId", value); }
		}

		/// <summary>
		/// The four short columns in a row (ScannerTypeId through MaximumKrattenOnderweg) all use
		/// FieldGetSI.
		/// </summary>
		public short ScannerTypeId
		{
			get { return FieldGetSI("ScannerTypeId"); }
			set { FieldPut("ScannerTypeId", value); }
		}

		public short ExtraBijEenMedewerker
		{
			get { return FieldGetSI("ExtraBijEenMedewerker"); }
			set { FieldPut("ExtraBijEenMedewerker", value); }
		}

		public short ExtraBijTweePlusMedewerkers
		{
			get { return FieldGetSI("ExtraBijTweePlusMedewerkers"); }
			set { FieldPut("ExtraBijTweePlusMedewerkers", value); }
		}

		public short MaximumKrattenOnderweg
		{
			get { return FieldGetSI("MaximumKrattenOnderweg"); }
			set { FieldPut("MaximumKrattenOnderweg", value); }
		}

		/// <summary>
		/// Plain strings read through FieldGetC; no parsing or checking of their form happens here.
		/// </summary>
		public string StickerPrinterIPAdres
		{
			get { return FieldGetC("StickerPrinterIPAdres"); }
			set { FieldPut("StickerPrinterIPAdres", value); }
		}

		public string StickerZplFolder
		{
			get { return FieldGetC("StickerZplFolder"); }
			set { FieldPut("StickerZplFolder", value); }
		}

		public long ReserveringPlaatsScanner
		{
			get { return FieldGetLI("ReserveringPlaatsScanner"); }
			set { FieldPut("ReserveringPlaatsScanner", value); }
		}

		/// <summary>
		/// The only memo column in this class, read through FieldGetMemo rather than FieldGetC.
		/// </summary>
		public string SubUitgangen
		{
			get { return FieldGetMemo("SubUitgangen"); }
			set { FieldPut("SubUitgangen", value); }
		}

		/// <summary>
		/// Bool column read through FieldGetL.
		/// </summary>
		public bool MagLegeKrattenAf
		{
			get { return FieldGetL("MagLegeKrattenAf"); }
			set { FieldPut("MagLegeKrattenAf", value); }
		}

		public long UitgangScannerId
		{
			get { return FieldGetLI("UitgangScannerId"); }
			set { FieldPut("UitgangScannerId", value); }
		}



		/// <summary>
		/// ID is the only order name this class offers.
		/// </summary>
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}



		/// <summary>
		/// Switches to the ID order and seeks with the single pair ("id", id).
		/// </summary>
		public bool Seek_ID(long id)
		{
			((DbTable)this).SetOrderFast("ID");
			return SeekIgnoreNullValues("id", id);
		}
	}
}
