/*
 * Typed view over a table of short, integer, double and string columns. Each property maps to the
 * column whose name is in its string literal. Short columns go through FieldGetSI, doubles through
 * FieldGetF and strings through FieldGetC, and every write goes through FieldPut. The only index
 * is BTWCODE, which holds a short, so Seek_BTWCODE takes a short and passes it as the sole key.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Common.QueryMagic;

#nullable enable

namespace Pelvirel.Data.Tables
{

	public class BTWTABEL : DecoratedDbTable, IStronglyTypedDbTable
	{
        /// <summary>
        /// No table is wrapped until SetDecorated is called.
        /// </summary>
        public BTWTABEL() : base(null) { }
		public BTWTABEL(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

		public short BTWCODE	
		{
			get => FieldGetSI("BTWCODE");
			set => FieldPut("BTWCODE", value);
		}

		public string FINCODE	
		{
			get => FieldGetC("FINCODE");
			set => FieldPut("FINCODE", value);
		}

		public string BTWTXT	
		{
			get => FieldGetC("BTWTXT");
			set => FieldPut("BTWTXT", value);
		}

		public double BTWPERC	
		{
			get => FieldGetF("BTWPERC");
			set => FieldPut("BTWPERC", value);
		}

		public string FINCODECRED	
		{
			get => FieldGetC("FINCODECRED");
			set => FieldPut("FINCODECRED", value);
		}

		public int BTWSOORT	
		{
			get => FieldGetI("BTWSOORT");
			set => FieldPut("BTWSOORT", value);
		}

		/// <summary>
		/// Also a short column, read with FieldGetSI like BTWCODE, but it is not part of any index
		/// defined here.
		/// </summary>
		public short BTWCODESUB	
		{
			get => FieldGetSI("BTWCODESUB");
			set => FieldPut("BTWCODESUB", value);
		}

		public string TWINPERF	
		{
			get => FieldGetC("TWINPERF");
			set => FieldPut("TWINPERF", value);
		}

		public string BTWCODKORT	
		{
			get => FieldGetC("BTWCODKORT");
			set => FieldPut("BTWCODKORT", value);
		}

		/// <summary>
		/// The column is selected by the literal, so renaming the property alone leaves the mapping
		/// unchanged.
		/// </summary>
		public string AfasGrootBoekNummer	
		{
			get => FieldGetC("AfasGrootBoekNummer");
			set => FieldPut("AfasGrootBoekNummer", value);
		}

		public int BexioID	
		{
			get => FieldGetI("BexioID");
			set => FieldPut("BexioID", value);
		}

		public string BusinessCentralTaxTypeName	
		{
			get => FieldGetC("BusinessCentralTaxTypeName");
			set => FieldPut("BusinessCentralTaxTypeName", value);
		}

		// SetOrderFast von Setzeindex

		public bool SetOrderFast_BTWCODE() => SetOrderFast("BTWCODE");

		// Seek von Setzeindex

		/// (btwcode) ist der Suchstring für den Setzeindex BTWCODE.
		public bool Seek_BTWCODE(short btwcode)
		{
			// Switches to the BTWCODE order first, and the bool it returns is dropped.
			SetOrderFast("BTWCODE");

			return SeekIgnoreNullValues("btwcode", btwcode);
		}
	}
}
