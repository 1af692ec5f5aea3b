using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
	/*
	 * structure for table HandlingOpdrachtAfwerking
	 *   FIELD=ID;FIXED;INT;19
	 *   FIELD=AfwerkingGebruikers;INT;5
	 *   FIELD=AfwerkingMinuten;INT;5
	 *   FIELD=AfwerkingDatum;TIMESTAMP;23
	 */

	  /// <summary>
	  /// Represents the HandlingOpdrachtAfwerking table.
	  /// 
	  /// <para><b>Available order tags:</b>
	  /// <br />ID = ID
	  /// </para>
	  /// 
	  /// <para><b>Available fields:</b>
	  /// <br />ID
	  /// <br />AfwerkingGebruikers
	  /// <br />AfwerkingMinuten
	  /// <br />AfwerkingDatum
	  /// </para>
	  /// </summary>
	  public class HandlingOpdrachtAfwerking : DecoratedDbTable, IStronglyTypedDbTable
	  {
		/// <summary>
		/// The decorated table starts as null here, so call SetDecorated before using the row.
		/// </summary>
		public HandlingOpdrachtAfwerking() : base(null) {}
		
		public HandlingOpdrachtAfwerking(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

        #region Fields
		
        public long ID
        {
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        }					
        /// <summary>
        /// AfwerkingGebruikers and AfwerkingMinuten are 5-digit integers held as short.
        /// </summary>
        public short AfwerkingGebruikers
        {
            get { return FieldGetSI("AfwerkingGebruikers"); }
            set { FieldPut("AfwerkingGebruikers", value); }
        }					
        public short AfwerkingMinuten
        {
            get { return FieldGetSI("AfwerkingMinuten"); }
            set { FieldPut("AfwerkingMinuten", value); }
        }					
        public DateTime AfwerkingDatum
        {
            // AfwerkingDatum is a TIMESTAMP, so it is read with FieldGetTS and keeps the time of
            // day.
            get { return FieldGetTS("AfwerkingDatum"); }
            set { FieldPut("AfwerkingDatum", value); }
        }					
		#endregion
		
		#region Order tags
		
		/// <summary>
		/// Set active order by ID.
		/// </summary>
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}

		#endregion
		
		#region Seek functions
		
		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_ID(long id)
		{
			// Seeking switches the active order to ID and leaves it in place afterwards.
			SetOrderFast("ID");
			
			return SeekIgnoreNullValues("id", id);
		}

		#endregion

	  }
}
