/*
 * Maps the Ribbon table with an Id key column and six data columns. Id comes from
 * PrimaryKeyAndIndex, and the class overrides neither GetPrimaryKey nor InitIndexes, so that
 * single call is the only key or index setup in this class.
 */
namespace ZenviLio
{
	using System;
	
	using Pelvirel.Data.Common;
	using Pelvirel.Data.Meta;
	
	public class Ribbon : Pelvirel.Data.Meta.Table<Ribbon>
	{
		public Pelvirel.Data.Meta.FieldPrimaryKey Id;
		public Pelvirel.Data.Meta.FieldString RibbonName;
		public Pelvirel.Data.Meta.FieldString Debnr;
		public Pelvirel.Data.Meta.FieldInteger HandlingCode;
		public Pelvirel.Data.Meta.FieldInteger RibbonColorCode;
		public Pelvirel.Data.Meta.FieldInteger FrincheColorCode;
		public Pelvirel.Data.Meta.FieldDateTime Created;
	
		public Ribbon() => 
			Name = "Ribbon";
	
		public override void InitFields()
		{
			Id = PrimaryKeyAndIndex("Id");
			RibbonName = String("RibbonName", 50);
			Debnr = String("Debnr", 6);
			HandlingCode = Integer("HandlingCode");
			RibbonColorCode = Integer("RibbonColorCode");
			FrincheColorCode = Integer("FrincheColorCode");
			Created = DateTime("Created");
		}
	}
}
