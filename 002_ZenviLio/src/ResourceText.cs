/*
 * Maps the ResourceText table, keyed on the pair ID and TaalCode, with a memo column for the text.
 * The composite index IDTAALCODE lists the same two fields in the same order as the primary key.
 */
namespace ZenviLio
{
	using System;
	
	using Pelvirel.Data.Common;
	using Pelvirel.Data.Meta;
	
	public class ResourceText : Pelvirel.Data.Meta.Table<ResourceText>
	{
		public Pelvirel.Data.Meta.FieldInteger ID;
		public Pelvirel.Data.Meta.FieldString TaalCode;
		public Pelvirel.Data.Meta.FieldMemo Text;
		public Pelvirel.Data.Meta.IndexBTree _IDTAALCODE;
	
		public ResourceText() => 
			Name = "ResourceText";
	
		public override Field[] GetPrimaryKey() => 
			new Field [] { ID, TaalCode };
	
		public override void InitFields()
		{
			ID = Integer("ID", 0);
			TaalCode = String("TaalCode", 2);
			Text = Memo("Text");
		}
	
		public override void InitIndexes()
		{
			_IDTAALCODE = Index("IDTAALCODE").@_(ID).@_(TaalCode);
		}
	}
}
