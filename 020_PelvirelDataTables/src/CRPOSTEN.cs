using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Fields;
using System;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed view over one supplier invoice row. It offers five orders, and each Seek leaves its
	/// own order active.
	/// </summary>
	public class CRPOSTEN : DecoratedDbTable, IStronglyTypedDbTable
	{
		public CRPOSTEN() : base() {}
		public CRPOSTEN(DbTable decorated) : base(decorated) {}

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
		/// <summary>
		/// FACTDAT is read with FieldGetD while VervalDatum uses FieldGetTS, so the two date fields
		/// go through different accessors.
		/// </summary>
		public DateTime FACTDAT 
		{ 
			get => FieldGetD("FACTDAT"); 
			set => FieldPut("FACTDAT", value);
		}
		public double FACTBEDR 
		{ 
			// The amounts below are doubles, so sums of cents can pick up binary rounding error,
			// for example 0.1 + 0.2 gives 0.30000000000000004.
			get => FieldGetF("FACTBEDR"); 
			set => FieldPut("FACTBEDR", value);
		}
		public string? VALUTA 
		{ 
			get => FieldGetC("VALUTA"); 
			set => FieldPut("VALUTA", value);
		}
		public bool RETCHECK 
		{ 
			get => FieldGetL("RETCHECK"); 
			set => FieldPut("RETCHECK", value);
		}
		public string? OMSCHRIJVING 
		{ 
			get => FieldGetC("OMSCHRIJVING"); 
			set => FieldPut("OMSCHRIJVING", value);
		}
		public string? OPMERKING 
		{ 
			// Here OPMERKING is a character field, while in CRKOSTEN it is a memo field.
			get => FieldGetC("OPMERKING"); 
			set => FieldPut("OPMERKING", value);
		}
		public double GOEDBEDR 
		{ 
			get => FieldGetF("GOEDBEDR"); 
			set => FieldPut("GOEDBEDR", value);
		}
		public double AFBOEKBEDR 
		{ 
			get => FieldGetF("AFBOEKBEDR"); 
			set => FieldPut("AFBOEKBEDR", value);
		}
		public Int64 CRPOSTID 
		{ 
			get => FieldGetLI("CRPOSTID"); 
			// The double cast limits exact ids to 2^53. CRKOSTEN rows refer back through this
			// value.
			set => FieldPut("CRPOSTID", (double)value);
		}
		public bool KASBOEK 
		{ 
			get => FieldGetL("KASBOEK"); 
			set => FieldPut("KASBOEK", value);
		}
		public int KASBOEKID 
		{ 
			get => FieldGetI("KASBOEKID"); 
			set => FieldPut("KASBOEKID", value);
		}
		public Int64 BIJLAGE 
		{ 
			get => FieldGetLI("BIJLAGE"); 
			// Int64 written through a double, with the same 2^53 limit as CRPOSTID.
			set => FieldPut("BIJLAGE", (double)value);
		}
		public string? BOEKSTUKNR 
		{ 
			get => FieldGetC("BOEKSTUKNR"); 
			set => FieldPut("BOEKSTUKNR", value);
		}
		public bool BOEKHOUD 
		{ 
			get => FieldGetL("BOEKHOUD"); 
			set => FieldPut("BOEKHOUD", value);
		}
		public double KOSTVERSCH 
		{ 
			get => FieldGetF("KOSTVERSCH"); 
			set => FieldPut("KOSTVERSCH", value);
		}
		public double VALUTAREAL 
		{ 
			get => FieldGetF("VALUTAREAL"); 
			set => FieldPut("VALUTAREAL", value);
		}
		public DateTime VervalDatum 
		{ 
			get => FieldGetTS("VervalDatum"); 
			set => FieldPut("VervalDatum", value);
		}
		public string? FinAdminID 
		{ 
			get => FieldGetC("FinAdminID"); 
			set => FieldPut("FinAdminID", value);
		}

		/// <summary>
		/// Set the current order on the "FACTDAT" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_FACTDAT()
		{
			return SetOrderFast("FACTDAT");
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
		/// Set the current order on the "DEBNR" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}

		/// <summary>
		/// Set the current order on the "DEB_FACT" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_DEB_FACT()
		{
			return SetOrderFast("DEB_FACT");
		}

		/// <summary>
		/// Set the current order on the "CRPOSTID" 
		/// parts: (see also GetOrderFast)
		/// </summary>
		public bool SetOrderFast_CRPOSTID()
		{
			return SetOrderFast("CRPOSTID");
		}

		/// <summary>
		/// Seek on index "FACTDAT"
		/// </summary>
		public bool Seek_FACTDAT(DateTime factdat)
		{
			// The whole DateTime is used as the key value.
			SetOrderFast("FACTDAT");
			return SeekIgnoreNullValues("factdat", factdat);
		}

		/// <summary>
		/// Seek on index "FACTNR"
		/// </summary>
		public bool Seek_FACTNR(SeekString factnr)
		{
			SetOrderFast("FACTNR");
			return SeekIgnoreNullValues("factnr", factnr);
		}

		/// <summary>
		/// Seek on index "DEBNR"
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr)
		{
			SetOrderFast("DEBNR");
			return SeekIgnoreNullValues("debnr", debnr);
		}

		/// <summary>
		/// Seek on index "DEB_FACT"
		/// </summary>
		public bool Seek_DEB_FACT(SeekString debnr, SeekString? factnr = null)
		{
			// DEB_FACT is a composite key, while the DEBNR order is on DEBNR alone. Use this order
			// when factnr has to narrow the match.
			SetOrderFast("DEB_FACT");
			return SeekIgnoreNullValues("debnr", debnr,
			"factnr", factnr);
		}

		/// <summary>
		/// Seek on index "CRPOSTID"
		/// </summary>
		public bool Seek_CRPOSTID(Int64 crpostid)
		{
			// Setting the order first is required because the seek matches only against the active
			// index.
			SetOrderFast("CRPOSTID");
			return SeekIgnoreNullValues("crpostid", crpostid);
		}
	}
}
