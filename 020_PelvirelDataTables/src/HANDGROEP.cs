using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/*
	 * structure for table HANDGROEP
	 *   FIELD=GROEPNR;INT;10
	 *   FIELD=OMSCHR;CHAR;60
	 */

	  /// <summary>
	  /// Represents the HANDGROEP table.
	  /// 
	  /// <para><b>Available order tags:</b>
	  /// <br />GROEPNR = GROEPNR
	  /// </para>
	  /// 
	  /// <para><b>Available fields:</b>
	  /// <br />GROEPNR
	  /// <br />OMSCHR
	  /// </para>
	  /// </summary>
	  public class HANDGROEP : DecoratedDbTable, IStronglyTypedDbTable
	  {
		/// <summary>
		/// The decorated table starts as null here, so call SetDecorated before using the row.
		/// </summary>
		public HANDGROEP() : base(null) {}
		
		public HANDGROEP(Pelvirel.DbTable decorated) : base(decorated) { }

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
        public string OMSCHR
        {
            get { return FieldGetC("OMSCHR"); }
            set { FieldPut("OMSCHR", value); }
        }					
		#endregion
		
		#region Order tags
		
		/// <summary>
		/// Set active order by GROEPNR.
		/// </summary>
		public bool SetOrderFast_GROEPNR()
		{
			return SetOrderFast("GROEPNR");
		}

		#endregion
		
		#region Seek functions
		
		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_GROEPNR(int groepnr)
		{
			// Seeking switches the active order to GROEPNR and leaves it in place afterwards.
			SetOrderFast("GROEPNR");
			
			return SeekIgnoreNullValues("groepnr", groepnr);
		}

		#endregion

	  }
}
