using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/*
	 * structure for table HANDGRPREL
	 *   FIELD=GROEPNR;INT;10
	 *   FIELD=HANDLING;CHAR;15
	 */

	  /// <summary>
	  /// Represents the HANDGRPREL table.
	  /// 
	  /// <para><b>Available order tags:</b>
	  /// <br />GROEPNR  = GROEPNR,HANDLING.
	  /// <br />HANDLING = HANDLING,GROEPNR
	  /// </para>
	  /// 
	  /// <para><b>Available fields:</b>
	  /// <br />GROEPNR
	  /// <br />HANDLING
	  /// </para>
	  /// </summary>
	  public class HANDGRPREL : DecoratedDbTable, IStronglyTypedDbTable
	  {
		/// <summary>
		/// The decorated table starts as null here, so call SetDecorated before using the row.
		/// </summary>
		public HANDGRPREL() : base(null) {}
		
		public HANDGRPREL(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

        #region Fields
		
        public int GROEPNR
        {
            get { return FieldGetI("GROEPNR"); }
            set { FieldPut("GROEPNR", value); }
        }					
        public string HANDLING
        {
            get { return FieldGetC("HANDLING"); }
            set { FieldPut("HANDLING", value); }
        }					
		#endregion
		
		#region Order tags
		
		/// <summary>
		/// Set active order by GROEPNR.
		/// </summary>
		public bool SetOrderFast_GROEPNR()
		{
			// GROEPNR orders by GROEPNR,HANDLING. The HANDLING tag reverses that order.
			return SetOrderFast("GROEPNR");
		}

		/// <summary>
		/// Set active order by HANDLING.
		/// </summary>
		public bool SetOrderFast_HANDLING()
		{
			return SetOrderFast("HANDLING");
		}

		#endregion
		
		#region Seek functions

		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_GROEPNR(int groepnr, SeekString? handling = null)
		{
			// A null handling seeks on the group alone and lands on that group's first handling in
			// key order.
			SetOrderFast("GROEPNR");

			return SeekIgnoreNullValues("groepnr", groepnr, 
	"handling", handling);
		}

		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_HANDLING(SeekString handling, int? groepnr = null)
		{
			// Argument order mirrors the HANDLING tag: handling first, then an optional groepnr.
			SetOrderFast("HANDLING");

			return SeekIgnoreNullValues("handling", handling, 
	"groepnr", groepnr);
		}

		#endregion

	  }
}
