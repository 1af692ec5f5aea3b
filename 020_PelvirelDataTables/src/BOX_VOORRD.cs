/*
 * Typed view over a table with two string columns and two boolean columns. Each property reads or
 * writes its column by name through the wrapped DbTable. Each seek method first switches the
 * active index, then hands SeekIgnoreNullValues name/value pairs in that index's key order. The
 * second key part is optional, so a caller may give only the leading value.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Common.QueryMagic;

#nullable enable

namespace Pelvirel.Data.Tables
{

	public class BOX_VOORRD : DecoratedDbTable, IStronglyTypedDbTable
	{
        /// <summary>
        /// Wraps no table until SetDecorated supplies one through Set.
        /// </summary>
        public BOX_VOORRD() : base(null) { }
		public BOX_VOORRD(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

		public string BRONVOORR	
		{
			get => FieldGetC("BRONVOORR");
			set => FieldPut("BRONVOORR", value);
		}

		public string DOELVOORR	
		{
			get => FieldGetC("DOELVOORR");
			set => FieldPut("DOELVOORR", value);
		}

		public bool MAAKBOXPTY	
		{
			get => FieldGetL("MAAKBOXPTY");
			set => FieldPut("MAAKBOXPTY", value);
		}

		public bool MKBXPTYVDB	
		{
			get => FieldGetL("MKBXPTYVDB");
			set => FieldPut("MKBXPTYVDB", value);
		}

		// SetOrderFast von Setzeindex

		public bool SetOrderFast_DOELVOORR() => SetOrderFast("DOELVOORR");
		public bool SetOrderFast_BRONVOORR() => SetOrderFast("BRONVOORR");

		// Seek von Setzeindex

		/// (doelvoorr + bronvoorr) ist der Suchstring für den Setzeindex DOELVOORR.
		public bool Seek_DOELVOORR(SeekString doelvoorr, SeekString? bronvoorr = default)
		{
			// The bool from SetOrderFast is discarded. The seek runs either way, and only its own
			// result is returned.
			SetOrderFast("DOELVOORR");

			return SeekIgnoreNullValues("doelvoorr", doelvoorr, "bronvoorr", bronvoorr);
		}

		/// (bronvoorr + doelvoorr) ist der Suchstring für den Setzeindex BRONVOORR.
		public bool Seek_BRONVOORR(SeekString bronvoorr, SeekString? doelvoorr = default)
		{
			SetOrderFast("BRONVOORR");

			return SeekIgnoreNullValues("bronvoorr", bronvoorr, "doelvoorr", doelvoorr);
		}
	}
}
