/*
 * Describes the ARTWMSSORT table: a 10-character CODE with sort values S1 to S3, a NONCONVEYABLE
 * flag and a TYPE, indexed on CODE and then TYPE.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
namespace ZenviLio
{
	public class ARTWMSSORT : Table
	{
		// Velden
		public FieldString CODE;
		public FieldShort S1;
		public FieldShort S2;
		public FieldShort S3;
		public FieldBoolean NONCONVEYABLE;
		public FieldShort TYPE;
		
		// Indexen
		public IndexBTree _CODE;

		// Relaties
		
		public ARTWMSSORT()
		{
			Name = "ARTWMSSORT";
		}
		public override void InitFields()
		{
			this.CODE = this.String("CODE", 10);
			this.S1 = this.Short("S1");
			this.S2 = this.Short("S2");
			this.S3 = this.Short("S3");
			this.NONCONVEYABLE = this.Boolean("NONCONVEYABLE");
			this.TYPE = this.Short("TYPE");
		}
	
		public override void InitIndexes() 
		{
			// With TYPE second, the rows for one CODE are grouped together and ordered by TYPE.
			this._CODE = this.Index("CODE")._(this.CODE)._(this.TYPE);
		}
	}
}
