using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/*
	 * structure for table GPCcodes
	 *   FIELD=GPCID;FIXED;INT;19
	 *   FIELD=Code;CHAR;13
	 *   FIELD=Omschrijving;MEMO
	 */

	  /// <summary>
	  /// Represents the GPCcodes table.
	  /// 
	  /// <para><b>Available order tags:</b>
	  /// <br />GPCID = GPCID
	  /// <br />Code  = Code
	  /// </para>
	  /// 
	  /// <para><b>Available fields:</b>
	  /// <br />GPCID
	  /// <br />Code
	  /// <br />Omschrijving
	  /// </para>
	  /// </summary>
	  public class GPCcodes : DecoratedDbTable, IStronglyTypedDbTable
	  {
		/// <summary>
		/// The decorated table starts as null here, so call SetDecorated before any field access,
		/// order change or seek.
		/// </summary>
		public GPCcodes() : base(null) {}
		
		public GPCcodes(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			// Replaces the wrapped table. Every later field read, write and seek goes to the new
			// table.
			Set(decorated);
		}

        #region Fields
		
        /// <summary>
        /// The key is declared as a 19-digit integer, so it is held in a long.
        /// </summary>
        public long GPCID
        {
            get { return FieldGetLI("GPCID"); }
            set { FieldPut("GPCID", value); }
        }					
        public string Code
        {
            get { return FieldGetC("Code"); }
            set { FieldPut("Code", value); }
        }					
        /// <summary>
        /// Omschrijving is a memo column, so it is read with FieldGetMemo rather than FieldGetC.
        /// </summary>
        public string Omschrijving
        {
            get { return FieldGetMemo("Omschrijving"); }
            set { FieldPut("Omschrijving", value); }
        }					
		#endregion
		
		#region Order tags
		
		/// <summary>
		/// Set active order by GPCID.
		/// </summary>
		public bool SetOrderFast_GPCID()
		{
			return SetOrderFast("GPCID");
		}

		/// <summary>
		/// Set active order by Code.
		/// </summary>
		public bool SetOrderFast_Code()
		{
			return SetOrderFast("Code");
		}

		#endregion
		
		#region Seek functions
		
		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_GPCID(long gpcid)
		{
			// Seeking always switches the active order first, so after the call the table stays
			// ordered by GPCID. The bool result of SetOrderFast is not checked.
			SetOrderFast("GPCID");
			
			return SeekIgnoreNullValues("gpcid", gpcid);
		}

		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_Code(SeekString code)
		{
			// This leaves the table ordered by Code after the seek, even when nothing is found.
			SetOrderFast("Code");
			
			return SeekIgnoreNullValues("code", code);
		}

		#endregion

	  }
}
