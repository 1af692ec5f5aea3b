using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/*
	 * structure for table GVMSRoute
	 *   FIELD=ArrivalPortID;FIXED;INT;19
	 *   FIELD=DeparturePortID;FIXED;INT;19
	 */

	  /// <summary>
	  /// Represents the GVMSRoute table.
	  /// <para><b>Available fields:</b>
	  /// <br />ArrivalPortID
	  /// <br />DeparturePortID
	  /// </para>
	  /// </summary>
	  public class GVMSRoute : DecoratedDbTable, IStronglyTypedDbTable
	  {
		/// <summary>
		/// This table has no order tags or seek helpers. Rows are reached only through the
		/// decorated table.
		/// </summary>
		public GVMSRoute() : base(null) {}
		
		public GVMSRoute(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

        #region Fields
		
        /// <summary>
        /// Both port IDs are 19-digit integers, held as long.
        /// </summary>
        public long ArrivalPortID
        {
            get { return FieldGetLI("ArrivalPortID"); }
            set { FieldPut("ArrivalPortID", value); }
        }					
        public long DeparturePortID
        {
            get { return FieldGetLI("DeparturePortID"); }
            set { FieldPut("DeparturePortID", value); }
        }					
		#endregion
	  }
}
