/*
 * Maps the INPAKTYPE table for the Pelvirel data layer: InitFields builds five typed columns,
 * GetPrimaryKey names ID as the key, and InitIndexes adds a B-tree on ID.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
	public class INPAKTYPE : Table
	{
		//    1 115 c00 000
		public FieldInteger ID;
		
		//    1 115 c00 000
		public FieldString TEXT;
		
		//    1 115 c00 000
		public FieldString CODE;
		
		//    1 115 c00 000
		public FieldTime Verwerkingstijd;
		
		//    1 115 c00 000
		public FieldString FustCod;
		
		public IndexBTree _ID; // dmind_0
		
		public INPAKTYPE() : base()
		{
			this.Name = "INPAKTYPE";
		}
		
		/// <summary>
		/// Reads the ID field that InitFields assigns, so the array holds a null entry if this is
		/// called before InitFields has run.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
			return new Field[] {
				ID
			};
		}
		
		public override void InitFields()
		{
			this.ID = this.Integer("ID");
			this.TEXT = this.String("TEXT", length: 50);
			this.CODE = this.String("CODE", length:  8);
			this.Verwerkingstijd = this.Time("Verwerkingstijd");
			this.FustCod = this.String("FustCod", length:  6);
		}
		
		public override void InitIndexes()
		{
			_ID = Index("ID")
				._(ID);
		}
	}
}
