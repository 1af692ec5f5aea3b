using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/*
	 * structure for table GROUPUSER
	 *   FIELD=USERID;CHAR;13
	 *   FIELD=GROUPID;CHAR;13
	 */

	  /// <summary>
	  /// Represents the GROUPUSER table.
	  /// 
	  /// <para><b>Available order tags:</b>
	  /// <br />USERID  = USERID
	  /// <br />GROUPID = GROUPID
	  /// <br />USERROW = USERROW = USERID,ROWID
	  /// </para>
	  /// 
	  /// <para><b>Available fields:</b>
	  /// <br />USERID
	  /// <br />GROUPID
	  /// <br />ROWID
	  /// <br />INACTIVE
	  /// </para>
	  /// </summary>
	  public class GROUPUSER : DecoratedDbTable, IStronglyTypedDbTable
	  {
		/// <summary>
		/// The decorated table starts as null here, so call SetDecorated before using the row.
		/// </summary>
		public GROUPUSER() : base(null) {}
		
		public GROUPUSER(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

        #region Fields
		
        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }					
        public string GROUPID
        {
            get { return FieldGetC("GROUPID"); }
            set { FieldPut("GROUPID", value); }
        }					
        public long ROWID
        {
            get { return FieldGetLI("ROWID"); }
            set { FieldPut("ROWID", value); }
        }					
        public bool INACTIVE
        {
            // INACTIVE is a logical column, so it is read with FieldGetL.
            get { return FieldGetL("INACTIVE"); }
            set { FieldPut("INACTIVE", value); }
        }					
		#endregion
		
		#region Order tags
		
		/// <summary>
		/// Set active order by USERID.
		/// </summary>
		public bool SetOrderFast_USERID()
		{
			return SetOrderFast("USERID");
		}

		/// <summary>
		/// Set active order by GROUPID.
		/// </summary>
		public bool SetOrderFast_GROUPID()
		{
			return SetOrderFast("GROUPID");
		}

		/// <summary>
		/// Set active order by USERROW.
		/// </summary>
		public bool SetOrderFast_USERROW()
		{
			return SetOrderFast("USERROW");
		}

		#endregion
		
		#region Seek functions

		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_USERID(SeekString userid, SeekString? groupid = null)
		{
			// The USERID tag has a single key, USERID. The optional groupid is still passed to the
			// seek.
			SetOrderFast("USERID");

			// Passing null for groupid lets the seek ignore that part. The search then matches on
			// userid alone.
			return SeekIgnoreNullValues("userid", userid, 
	"groupid", groupid);
		}

		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_GROUPID(SeekString groupid, SeekString? userid = null)
		{
			// Seeking switches the active order to GROUPID and leaves it that way for later
			// navigation.
			SetOrderFast("GROUPID");

			return SeekIgnoreNullValues("groupid", groupid, 
	"userid", userid);
		}

		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_USERROW(SeekString userid, long? rowid = null)
		{
			// USERROW is the compound key USERID,ROWID. Leaving rowid null seeks only on the
			// leading userid segment.
			SetOrderFast("USERROW");

			return SeekIgnoreNullValues("userid", userid, 
	"rowid", rowid);
		}
		#endregion

	  }
}
