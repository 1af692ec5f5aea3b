/*
 * Maps the INSPMAGEDITIE table. InitFields creates an integer ID, a 100-character EDITIENAME,
 * start and end dates, three integer COLS columns and a memo column. InitIndexes then adds one
 * B-tree on ID, which works only once those handles exist.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
	public class INSPMAGEDITIE : Table
	{
		public IndexBTree _INSPMAGID; // inspmagedit
		
		// 'ID' [4]    000 110 000 000 000 00 0 000 0 000 000 000 000 000
		public FieldInteger ID;
		
		// 'EDITIENAME' [100]    000 110 000 000 000 00 0 000 0 000 000 000 000 000
		public FieldString EDITIENAME;
		
		// 'STARTDATE' /NN/ [8]    000 110 000 000 000 00 0 000 0 000 000 000 000 000
		public FieldDate STARTDATE;
		
		//    1 100 c00 000
		public FieldDate ENDDATE;
		
		// 'COLSSMALL' [4]    000 110 000 000 000 00 0 000 0 000 000 000 000 000
		public FieldInteger COLSSMALL;
		
		// 'COLSMED' [4]    000 110 000 000 000 00 0 000 0 000 000 000 000 000
		public FieldInteger COLSMED;
		
		// 'COLSLARGE' [4]    000 110 000 000 000 00 0 000 0 000 000 000 000 000
		public FieldInteger COLSLARGE;
		
		// 'DATA' /Memo/ [10]    000 110 000 000 000 00 0 000 0 000 000 000 000 000
		public FieldMemo DATA;
		
		public INSPMAGEDITIE() : base()
		{
			this.Name = "INSPMAGEDITIE";
		}
		
		public override void InitFields()
		{
			// 'ID' [4]
			this.ID = this.Integer("ID");
			// 'EDITIENAME' [100]
			this.EDITIENAME = this.String("EDITIENAME", length: 100);
			// 'STARTDATE' /NN/ [8]
			this.STARTDATE = this.Date("STARTDATE");
			// ENDDATE, like STARTDATE, is created in this method with no default and no NotNull
			// flag.
			this.ENDDATE = this.Date("ENDDATE");
			// 'COLSSMALL' [4]
			this.COLSSMALL = this.Integer("COLSSMALL");
			// 'COLSMED' [4]
			this.COLSMED = this.Integer("COLSMED");
			// 'COLSLARGE' [4]
			this.COLSLARGE = this.Integer("COLSLARGE");
			// 'DATA' /Memo/ [10]
			this.DATA = this.Memo("DATA");
		}
		
		/// <summary>
		/// The index handle is stored in _INSPMAGID while the index itself is named ID. It is not
		/// marked unique, and this class has no GetPrimaryKey override.
		/// </summary>
		public override void InitIndexes()
		{
			_INSPMAGID = Index("ID")
				._(ID);
		}
	}
}
