/*
 * Maps the Integration table with three columns: a primary-key Id from PrimaryKeyAndIndex, a
 * 100-character Key string and a Jsonb Value; no other index is declared.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
	public class Integration : Table<Integration>
	{
		//    1 115 c00 000
		public FieldPrimaryKey Id;
		
		//    1 115 c00 000
		public FieldString Key;
		
		//    1 115 c00 000
		public FieldJsonb Value;
		
		public Integration() : base()
		{
			this.Name = "Integration";
		}
		
		public override void InitFields()
		{
			this.Id = this.PrimaryKeyAndIndex("Id");
			this.Key = this.String("Key", length: 100);
			this.Value = this.Jsonb("Value");
		}
	}
}
