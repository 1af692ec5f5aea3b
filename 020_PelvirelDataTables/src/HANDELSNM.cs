using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/*
	 * structure for table HANDELSNM
	 *   FIELD=HANDELNMID;INT;10
	 *   FIELD=NAAM;CHAR;50
	 *   FIELD=ADRES;CHAR;100
	 *   FIELD=POSTCODE;CHAR;15
	 *   FIELD=WOONPLAATS;CHAR;100
	 *   FIELD=TELEFOON;CHAR;25
	 *   FIELD=EMAIL;CHAR;100
	 */

	  /// <summary>
	  /// Represents the HANDELSNM table.
	  /// 
	  /// <para><b>Available order tags:</b>
	  /// <br />HANDELNMID = HANDELNMID
	  /// </para>
	  /// 
	  /// <para><b>Available fields:</b>
	  /// <br />HANDELNMID
	  /// <br />NAAM
	  /// <br />ADRES
	  /// <br />POSTCODE
	  /// <br />WOONPLAATS
	  /// <br />TELEFOON
	  /// <br />EMAIL
	  /// </para>
	  /// </summary>
	  public class HANDELSNM : DecoratedDbTable, IStronglyTypedDbTable
	  {
		/// <summary>
		/// The decorated table starts as null here, so call SetDecorated before using the row.
		/// </summary>
		public HANDELSNM() : base(null) {}
		
		public HANDELSNM(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

        #region Fields
		
        /// <summary>
        /// HANDELNMID is a 10-digit integer, read as an int.
        /// </summary>
        public int HANDELNMID
        {
            get { return FieldGetI("HANDELNMID"); }
            set { FieldPut("HANDELNMID", value); }
        }					
        /// <summary>
        /// Character fields have fixed widths, for example NAAM 50 and EMAIL 100.
        /// </summary>
        public string NAAM
        {
            get { return FieldGetC("NAAM"); }
            set { FieldPut("NAAM", value); }
        }					
        public string ADRES
        {
            get { return FieldGetC("ADRES"); }
            set { FieldPut("ADRES", value); }
        }					
        public string POSTCODE
        {
            get { return FieldGetC("POSTCODE"); }
            set { FieldPut("POSTCODE", value); }
        }					
        public string WOONPLAATS
        {
            get { return FieldGetC("WOONPLAATS"); }
            set { FieldPut("WOONPLAATS", value); }
        }					
        public string TELEFOON
        {
            get { return FieldGetC("TELEFOON"); }
            set { FieldPut("TELEFOON", value); }
        }					
        public string EMAIL
        {
            get { return FieldGetC("EMAIL"); }
            set { FieldPut("EMAIL", value); }
        }					
		#endregion
		
		#region Order tags
		
		/// <summary>
		/// Set active order by HANDELNMID.
		/// </summary>
		public bool SetOrderFast_HANDELNMID()
		{
			return SetOrderFast("HANDELNMID");
		}

		#endregion
		
		#region Seek functions
		
		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_HANDELNMID(int handelnmid)
		{
			// Seeking switches the active order to HANDELNMID and leaves it in place afterwards.
			SetOrderFast("HANDELNMID");
			
			return SeekIgnoreNullValues("handelnmid", handelnmid);
		}

		#endregion

	  }
}
