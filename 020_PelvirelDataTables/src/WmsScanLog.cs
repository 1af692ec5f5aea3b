/*
 * Typed row over scan records: ID, KratBarcode, PickZone, ScanTypeId, Melding, ScanResult,
 * ScanTime, ScannerId and User. The orders are ID, KratBarcode and the two-part
 * KratBarcodeScanTime. Each seek switches to its order and then hands lower-case key names with
 * their values to SeekIgnoreNullValues.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables;

namespace Pelvirel.Data.Tables
{
	public class WmsScanLog : DecoratedDbTable, IStronglyTypedDbTable
	{
		public WmsScanLog()
			: base(null)
		{
		}

		public WmsScanLog(DbTable decorated)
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

		public string KratBarcode
		{
			get { return FieldGetC("KratBarcode"); }
			set { FieldPut("KratBarcode", value); }
		}

		public string PickZone
		{
			get { return FieldGetC("PickZone"); }
			set { FieldPut("PickZone", value); }
		}

		public int ScanTypeId
		{
			get { return FieldGetI("ScanTypeId"); }
			set { FieldPut("ScanTypeId", value); }
		}

		public string Melding
		{
			get { return FieldGetC("Melding"); }
			set { FieldPut("Melding", value); }
		}

		public int ScanResult
		{
			get { return FieldGetI("ScanResult"); }
			set { FieldPut("ScanResult", value); }
		}

		/// <summary>
		/// Read through FieldGetTS; this column is the second part of the KratBarcodeScanTime
		/// order.
		/// </summary>
		public System.DateTime ScanTime
		{
			get { return FieldGetTS("ScanTime"); }
			set { FieldPut("ScanTime", value); }
		}

		public int ScannerId
		{
			get { return FieldGetI("ScannerId"); }
			set { FieldPut("ScannerId", value); }
		}

		/// <summary>
		/// The column name "User" is passed as written, like every other name in this class.
		/// </summary>
		public string User
		{
			get { return FieldGetC("User"); }
			set { FieldPut("User", value); }
		}



		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}

		public bool SetOrderFast_KratBarcode()
		{
			return SetOrderFast("KratBarcode");
		}

		/// <summary>
		/// Selects one order named KratBarcodeScanTime, not two orders applied one after the other.
		/// </summary>
		public bool SetOrderFast_KratBarcodeScanTime()
		{
			return SetOrderFast("KratBarcodeScanTime");
		}



		public bool Seek_ID(long id)
		{
			((DbTable)this).SetOrderFast("ID");
			return SeekIgnoreNullValues("id", id);
		}

		/// <summary>
		/// Uses the single-column KratBarcode order, so only the barcode part is given.
		/// </summary>
		public bool Seek_KratBarcode(SeekString kratbarcode)
		{
			((DbTable)this).SetOrderFast("KratBarcode");
			return SeekIgnoreNullValues("kratbarcode", kratbarcode);
		}

		/// <summary>
		/// Uses the two-part order. Seek_KratBarcodeScanTime(b) passes ("kratbarcode", b,
		/// "scantime", null), and a ScanTime value fills in the second part.
		/// </summary>
		public bool Seek_KratBarcodeScanTime(SeekString kratbarcode, DateTime? scantime = null)
		{
			((DbTable)this).SetOrderFast("KratBarcodeScanTime");
			return SeekIgnoreNullValues("kratbarcode", kratbarcode, "scantime", scantime);
		}
	}
}
