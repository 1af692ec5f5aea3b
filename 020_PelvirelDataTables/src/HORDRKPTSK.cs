using System;
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Common.Expressions;
using Pelvirel.Data.Common.Hints;

namespace Pelvirel.Data.Tables {
		/// <summary>
	/// ORDER
	/// </summary>
	public class HORDRKPTSK : DecoratedDbTable, IStronglyTypedDbTable { 
	
		/// <summary>
		/// Constructor for a "stand alone" table instance. <code>Open()</code> is required.
		/// </summary>
		public HORDRKPTSK() : base()
		{
		}
		
		/// <summary>
		/// Constructor for a table instance that is part of a "stand alone" table instance. <code>Open()</code> is required.
		/// </summary>
		/// <param name="decorated">Stand alone table instance</param>
		public HORDRKPTSK(DbTable decorated) : base(decorated)
		{
		}
		
		/// <summary>
		/// Use this method if you want to set the underlying stand alone instance after table creation
		/// </summary>
		/// <param name="decorated">Stand alone table instance</param>
		public void SetDecorated(DbTable decorated)
		{
			// Replaces the wrapped stand-alone table, so the instance can be created first and
			// attached later.
			Set(decorated);
		}
		
		/// <summary>
		/// Gets or sets value of <code>Field DEBNR</code>.<br/>
        /// TYPE C, LENGTH 11, DECIMALS 0
		/// </summary>
 		public String DEBNR
		{
			get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
		}

		/// <summary>
		/// Gets or sets value of <code>Field ORDNR</code>.<br/>
        /// TYPE C, LENGTH 11, DECIMALS 0
		/// </summary>
 		public String ORDNR
		{
			get { return FieldGetC("ORDNR"); }
            set { FieldPut("ORDNR", value); }
		}

		/// <summary>
		/// Gets or sets value of <code>Field TASKOMS</code>.<br/>
        /// TYPE C, LENGTH 80, DECIMALS 0
		/// </summary>
 		public String TASKOMS
		{
			get { return FieldGetC("TASKOMS"); }
            set { FieldPut("TASKOMS", value); }
		}

		/// <summary>
		/// Gets or sets value of <code>Field USER</code>.<br/>
        /// TYPE C, LENGTH 10, DECIMALS 0
		/// </summary>
 		public String USER
		{
			get { return FieldGetC("USER"); }
            set { FieldPut("USER", value); }
		}

		/// <summary>
		/// Gets or sets value of <code>Field FINISHED</code>.<br/>
        /// TYPE TS, LENGTH 8, DECIMALS 0
		/// </summary>
 		public DateTime FINISHED
		{
			// The field is type TS, so the value is read as a full date and time, not a date
			// alone.
			get { return FieldGetTS("FINISHED"); }
            set { FieldPut("FINISHED", value); }
		}

		/// <summary>
		/// Gets or sets value of <code>Field DONE</code>.<br/>
        /// TYPE L, LENGTH 1, DECIMALS 0
		/// </summary>
 		public Boolean DONE
		{
			// The field is type L, a one-byte logical, read as a Boolean.
			get { return FieldGetL("DONE"); }
            set { FieldPut("DONE", value); }
		}

		/// <summary>
		/// Gets or sets value of <code>Field NOTITIE</code>.<br/>
        /// TYPE C, LENGTH 254, DECIMALS 0
		/// </summary>
 		public String NOTITIE
		{
			get { return FieldGetC("NOTITIE"); }
            set { FieldPut("NOTITIE", value); }
		}

		/// <summary>
		/// Gets or sets value of <code>Field FACTNR</code>.<br/>
        /// TYPE C, LENGTH 34, DECIMALS 0
		/// </summary>
 		public String FACTNR
		{
			// FACTNR is a 34-character field, longer than the 11-character order and customer
			// numbers it is indexed with.
			get { return FieldGetC("FACTNR"); }
            set { FieldPut("FACTNR", value); }
		}
		
		/// <summary>
		/// Sets this instance to be used in calling SetOrderFast_FACTNR().
		/// </summary>		 
		public bool SetOrderFast_FACTNR()
		{
			// Returns the result of SetOrderFast, so callers can check whether the FACTNR order
			// was applied before navigating.
			return SetOrderFast("FACTNR");
		}

		/// <summary>
		/// Sets this instance to be used in calling SetOrderFast_ORDNR().
		/// </summary>		 
		public bool SetOrderFast_ORDNR()
		{
			return SetOrderFast("ORDNR");
		}
		
		/// <summary>
		/// Sets up for navigation and does a seek to position on a record.<br/>
		/// In order for this method to work you must first open a new query for this instance as this method will call
		/// SetOrderFast("FACTNR").
		/// 
		/// If you do not wish to use one or mote of the parameters, you can use the null value for
		/// any of the parameters. The navigation length will change so that the seek will only continue to set up
		/// until a parameter is null.
		/// </summary>		 
		public bool Seek_FACTNR(SeekString factnr, SeekString? ordnr = null, SeekString? debnr = null)
		{
			// The return value of SetOrderFast is ignored here, so the seek runs even when the
			// FACTNR order could not be set.
			SetOrderFast("FACTNR");
			
			// Seek keys are listed in index order; SeekIgnoreNullValues stops at the first null,
			// so a null ordnr also drops debnr from the seek even when debnr is given.
			return SeekIgnoreNullValues("factnr", factnr, "ordnr", ordnr, "debnr", debnr);
		}
		
		/// <summary>
		/// Sets up for navigation and does a seek to position on a record.<br/>
		/// In order for this method to work you must first open a new query for this instance as this method will call
		/// SetOrderFast("ORDNR").
		/// 
		/// If you do not wish to use one or mote of the parameters, you can use the null value for
		/// any of the parameters. The navigation length will change so that the seek will only continue to set up
		/// until a parameter is null.
		/// </summary>		 
		public bool Seek_ORDNR(SeekString ordnr)
		{
			// The ORDNR order must be active before seeking, because the seek key is matched
			// against the current order.
			SetOrderFast("ORDNR");
			
			// A null ordnr leaves no key to seek on, so the result then depends on how
			// SeekIgnoreNullValues treats an empty key list.
			return SeekIgnoreNullValues("ordnr", ordnr);
		}

		}
}
