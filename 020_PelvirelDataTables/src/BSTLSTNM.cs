/*
 * Typed view over a table with a DEBNR column and five text columns, LIST1TXT through LIST5TXT.
 * Each is read with FieldGetC and written with FieldPut under its own column name. Seek_DEBNR
 * switches to the DEBNR index and seeks on that one value.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Common.QueryMagic;

#nullable enable

namespace Pelvirel.Data.Tables
{

	public class BSTLSTNM : DecoratedDbTable, IStronglyTypedDbTable
	{
        /// <summary>
        /// Wraps no table until SetDecorated hands one over.
        /// </summary>
        public BSTLSTNM() : base(null) { }
		public BSTLSTNM(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

		public string DEBNR	
		{
			get => FieldGetC("DEBNR");
			set => FieldPut("DEBNR", value);
		}

		public string LIST1TXT	
		{
			get => FieldGetC("LIST1TXT");
			set => FieldPut("LIST1TXT", value);
		}

		public string LIST2TXT	
		{
			get => FieldGetC("LIST2TXT");
			set => FieldPut("LIST2TXT", value);
		}

		public string LIST3TXT	
		{
			get => FieldGetC("LIST3TXT");
			set => FieldPut("LIST3TXT", value);
		}

		public string LIST4TXT	
		{
			get => FieldGetC("LIST4TXT");
			set => FieldPut("LIST4TXT", value);
		}

		public string LIST5TXT	
		{
			get => FieldGetC("LIST5TXT");
			set => FieldPut("LIST5TXT", value);
		}

		// SetOrderFast von Setzeindex

		public bool SetOrderFast_DEBNR() => SetOrderFast("DEBNR");

		// Seek von Setzeindex

		/// (debnr) ist der Suchstring für den Setzeindex DEBNR.
		public bool Seek_DEBNR(SeekString debnr)
		{
			// The return value of SetOrderFast is ignored, and only the seek result reaches the
			// caller.
			SetOrderFast("DEBNR");

			return SeekIgnoreNullValues("debnr", debnr);
		}
	}
}
