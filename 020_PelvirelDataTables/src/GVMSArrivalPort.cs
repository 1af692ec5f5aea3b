using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/*
	 * structure for table GVMSArrivalPort
	 *   FIELD=ID;FIXED;INT;19
	 *   FIELD=PortId;FIXED;INT;10
	 *   FIELD=PortDescription;CHAR;70
	 *   FIELD=OfficeOfTransitCustomsOfficeCOde;CHAR;100
	 *   FIELD=PortCountryCode;CHAR;3
	 *   FIELD=LoCode;CHAR;100
	 */

	  /// <summary>
	  /// Represents the GVMSArrivalPort table.
	  /// 
	  /// <para><b>Available order tags:</b>
	  /// <br />ID     = ID
	  /// <br />LoCode = LoCode
	  /// </para>
	  /// 
	  /// <para><b>Available fields:</b>
	  /// <br />ID
	  /// <br />PortId
	  /// <br />PortDescription
	  /// <br />OfficeOfTransitCustomsOfficeCode
	  /// <br />PortCountryCode
	  /// <br />LoCode
	  /// </para>
	  /// </summary>
	  public class GVMSArrivalPort : DecoratedDbTable, IStronglyTypedDbTable
	  {
		/// <summary>
		/// The decorated table starts as null here, so call SetDecorated before using the row.
		/// </summary>
		public GVMSArrivalPort() : base(null) {}
		
		public GVMSArrivalPort(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

        #region Fields
		
        /// <summary>
        /// ID is declared as a 19-digit integer and held in a long.
        /// </summary>
        public long ID
        {
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        }					
        /// <summary>
        /// PortId is a 10-digit integer column, read through FieldGetI as an int.
        /// </summary>
        public int PortId
        {
            get { return FieldGetI("PortId"); }
            set { FieldPut("PortId", value); }
        }					
        public string PortDescription
        {
            get { return FieldGetC("PortDescription"); }
            set { FieldPut("PortDescription", value); }
        }					
        public string OfficeOfTransitCustomsOfficeCode
        {
            get { return FieldGetC("OfficeOfTransitCustomsOfficeCode"); }
            set { FieldPut("OfficeOfTransitCustomsOfficeCode", value); }
        }					
        public string PortCountryCode
        {
            // PortCountryCode is a character field only 3 characters wide.
            get { return FieldGetC("PortCountryCode"); }
            set { FieldPut("PortCountryCode", value); }
        }					
        public string LoCode
        {
            get { return FieldGetC("LoCode"); }
            set { FieldPut("LoCode", value); }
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

		/// <summary>
		/// Set active order by LoCode.
		/// </summary>
		public bool SetOrderFast_LoCode()
		{
			return SetOrderFast("LoCode");
		}

		#endregion
		
		#region Seek functions

		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_ID(long id, int? portid = null)
		{
			// The ID tag covers only ID. A null portid is skipped by SeekIgnoreNullValues, so the
			// lookup then uses id alone.
			SetOrderFast("ID");

			return SeekIgnoreNullValues("id", id, 
	"portid", portid);
		}

		/// <summary>
		/// Searches for the value in this table. Returns true if it was found; otherwise, returns false.
		/// </summary>
		public bool Seek_LoCode(SeekString locode)
		{
			// Seeking switches the active order to LoCode and leaves it in place afterwards.
			SetOrderFast("LoCode");
			
			return SeekIgnoreNullValues("locode", locode);
		}

		#endregion

	  }
}
