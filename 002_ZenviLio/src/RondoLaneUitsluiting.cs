/*
 * Maps the RondoLaneUitsluiting table with an ID key from PrimaryKeyAndIndex, a LaneCode column
 * with its own B-tree index, and Start and Eind timestamps. Unlike in RondoLaneBezetting, LaneCode
 * is not the key here.
 */
namespace ZenviLio
{
	using System;
	
	using Pelvirel.Data.Common;
	using Pelvirel.Data.Meta;
	
	public class RondoLaneUitsluiting : Pelvirel.Data.Meta.Table<RondoLaneUitsluiting>
	{
		public Pelvirel.Data.Meta.FieldPrimaryKey ID;
		public Pelvirel.Data.Meta.FieldString LaneCode;
		public Pelvirel.Data.Meta.FieldDateTime Start;
		public Pelvirel.Data.Meta.FieldDateTime Eind;
		public Pelvirel.Data.Meta.IndexBTree _LaneCode;
	
		public RondoLaneUitsluiting() => 
			Name = "RondoLaneUitsluiting";
	
		public override Field[] GetPrimaryKey() => 
			new Field [] { ID };
	
		public override void InitFields()
		{
			ID = PrimaryKeyAndIndex("ID");
			LaneCode = String("LaneCode", 10);
			Start = DateTime("Start");
			Eind = DateTime("Eind");
		}
	
		/// <summary>
		/// Builds the index from the LaneCode field reference that InitFields assigns.
		/// </summary>
		public override void InitIndexes() => 
			_LaneCode = Index("LaneCode").@_(LaneCode);
	}
}
