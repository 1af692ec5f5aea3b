using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Fields;
using System;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed view over one payment row. Payments are found by DEBNR, optionally with FACTNR, or by
	/// FACTNR alone.
	/// </summary>
	public class CRBETAAL : DecoratedDbTable, IStronglyTypedDbTable
	{
		public CRBETAAL() : base() {}
		public CRBETAAL(DbTable decorated) : base(decorated) {}

		public void SetDecorated(DbTable decorated)
		{
			base.Set(decorated);
		}
		public string? DEBNR 
		{ 
			get => FieldGetC("DEBNR"); 
			set => FieldPut("DEBNR", value);
		}
		public string? FACTNR 
		{ 
			get => FieldGetC("FACTNR"); 
			set => FieldPut("FACTNR", value);
		}
		public DateTime FACTDAT 
		{ 
			// The dates here use FieldGetD, a different accessor from the FieldGetTS used by the
			// other date fields.
			get => FieldGetD("FACTDAT"); 
			set => FieldPut("FACTDAT", value);
		}
		public DateTime BETDAT 
		{ 
			get => FieldGetD("BETDAT"); 
			set => FieldPut("BETDAT", value);
		}
		public string? BETCODE 
		{ 
			get => FieldGetC("BETCODE"); 
			set => FieldPut("BETCODE", value);
		}
		public double BEDRAG 
		{ 
			// Amounts are doubles, so decimal cents aren't exact. For example, 0.1 + 0.2 gives
			// 0.30000000000000004.
			get => FieldGetF("BEDRAG"); 
			set => FieldPut("BEDRAG", value);
		}
		public string? VALUTA 
		{ 
			get => FieldGetC("VALUTA"); 
			set => FieldPut("VALUTA", value);
		}
		public bool BOEKHOUD 
		{ 
			get => FieldGetL("BOEKHOUD"); 
			set => FieldPut("BOEKHOUD", value);
		}

		/// <summary>
		/// Set the current order on the "DEBNR" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}

		/// <summary>
		/// Set the current order on the "FACTNR" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_FACTNR()
		{
			return SetOrderFast("FACTNR");
		}

		/// <summary>
		/// Seek on index "DEBNR"
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr, SeekString? factnr = null)
		{
			// The seek uses the DEBNR order. Giving factnr narrows the match to one invoice of
			// that DEBNR.
			SetOrderFast("DEBNR");
			return SeekIgnoreNullValues("debnr", debnr,
			"factnr", factnr);
		}

		/// <summary>
		/// Seek on index "FACTNR"
		/// </summary>
		public bool Seek_FACTNR(SeekString factnr)
		{
			SetOrderFast("FACTNR");
			return SeekIgnoreNullValues("factnr", factnr);
		}
	}
}
