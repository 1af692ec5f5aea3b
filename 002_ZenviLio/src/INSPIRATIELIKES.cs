/*
 * Maps the INSPIRATIELIKES table with four columns and two single-column B-tree indexes, one on
 * KEY and one on DEBNR; InitIndexes relies on InitFields having set those field handles first.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
	public class INSPIRATIELIKES : Table
	{
		public IndexBTree _KEY; // pdm.dmind_0
		public IndexBTree _DEBNR; // pdm.dmind_1
		
		// 'KEY' [4]    000 100 000 000 000 00 0 000 0 000 000 000 000 000
		public FieldInteger KEY;
		
		//    1 100 c00 000
		public FieldInteger POSTID;
		
		// 'DEBNR' [6]    000 100 000 000 000 00 0 000 0 000 000 000 000 000
		public FieldString DEBNR;
		
		//    1 100 c00 000
		public FieldDateTime DATETIME;
		
		public INSPIRATIELIKES() : base()
		{
			this.Name = "INSPIRATIELIKES";
		}
		
		public override void InitFields()
		{
			// 'KEY' [4]
			this.KEY = this.Integer("KEY");
			// POSTID and DATETIME have no index in this class, so lookups by either column cannot
			// use one of this table's indexes.
			this.POSTID = this.Integer("POSTID");
			// 'DEBNR' [6]
			this.DEBNR = this.String("DEBNR", length: 6);
			this.DATETIME = this.DateTime("DATETIME");
		}
		
		public override void InitIndexes()
		{
			_KEY = Index("KEY")
				._(KEY);
			
			_DEBNR = Index("debnr")
				._(DEBNR);
		}
	}
}
