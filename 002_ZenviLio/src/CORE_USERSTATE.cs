/*
 * Declares Core_UserState, which stores a JSON State value alongside UserId, EmployeeId and Key
 * strings, with one composite index over those three strings.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;


namespace ZenviLio
{
	public class Core_UserState : Pelvirel.Data.Meta.Table<Core_UserState>
	{
		public FieldString UserId;
		public FieldString EmployeeId;
		public FieldString Key;
		public FieldJsonb State;

		public IndexBTree _Key;

		public Core_UserState()
		{
			this.Name = "Core_UserState";
		}

		public override void InitFields()
		{
			UserId = String("UserId", 8, null);
			EmployeeId = String("EmployeeId", 8, null);
			Key = String("Key", 50, null);
			State = Jsonb("State", null, null);
		}

		public override void InitIndexes()
		{
			// This is the only index in these tables that passes true as the third Index argument.
			// It orders by UserId, then EmployeeId, then Key, so all entries for one UserId sit
			// together.
			_Key = Index("Key", Direction.Asc, true).@_(UserId, Direction.Asc).@_(EmployeeId, Direction.Asc).@_(Key, Direction.Asc);
		}
	}
}
