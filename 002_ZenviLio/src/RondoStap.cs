/*
 * Maps the RondoStap table as two short columns. Volgorde serves as both the primary key and the
 * only indexed column, and Stap is the value stored beside it.
 */
namespace ZenviLio
{
	using System;
	
	using Pelvirel.Data.Common;
	using Pelvirel.Data.Meta;
	
	public class RondoStap : Pelvirel.Data.Meta.Table<RondoStap>
	{
		public Pelvirel.Data.Meta.FieldShort Volgorde;
		public Pelvirel.Data.Meta.FieldShort Stap;
		public Pelvirel.Data.Meta.IndexBTree _Volgorde;
	
		public RondoStap() => 
			Name = "RondoStap";
	
		public override Field[] GetPrimaryKey() => 
			new Field [] { Volgorde };
	
		public override void InitFields()
		{
			Volgorde = Short("Volgorde");
			Stap = Short("Stap");
		}
	
		public override void InitIndexes() => 
			_Volgorde = Index("Volgorde").@_(Volgorde);
	}
}
