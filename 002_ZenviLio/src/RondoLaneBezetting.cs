/*
 * Maps the RondoLaneBezetting table with LaneCode as its single-column primary key and a B-tree
 * index on that same column. It also holds a type column, a value column and a boolean flag.
 */
namespace ZenviLio
{
	using System;
	
	using Pelvirel.Data.Common;
	using Pelvirel.Data.Meta;
	
	public class RondoLaneBezetting : Pelvirel.Data.Meta.Table<RondoLaneBezetting>
	{
		public Pelvirel.Data.Meta.FieldString LaneCode;
		public Pelvirel.Data.Meta.FieldShort WaardeType;
		public Pelvirel.Data.Meta.FieldString Waarde;
		public Pelvirel.Data.Meta.FieldBoolean IsVoorkeursplek;
		public Pelvirel.Data.Meta.IndexBTree _LaneCode;
	
		public RondoLaneBezetting() => 
			Name = "RondoLaneBezetting";
	
		public override Field[] GetPrimaryKey() => 
			new Field [] { LaneCode };
	
		public override void InitFields()
		{
			LaneCode = String("LaneCode", 10);
			WaardeType = Short("WaardeType");
			Waarde = String("Waarde", 20);
			IsVoorkeursplek = Boolean("IsVoorkeursplek");
		}
	
		/// <summary>
		/// Reads LaneCode, so InitFields must have assigned it first.
		/// </summary>
		public override void InitIndexes() => 
			_LaneCode = Index("LaneCode").@_(LaneCode);
	}
}
