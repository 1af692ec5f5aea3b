using System;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
	public class Automating_TaskSensor : DecoratedDbTable, IStronglyTypedDbTable
	{

		public Automating_TaskSensor() : base (null){}
		public Automating_TaskSensor(Pelvirel.DbTable decorated) : base (decorated){}
		public void SetDecorated(Pelvirel.DbTable decorated){base.Set(decorated);}

		public System.Int64 Id
		{
			get { return base.FieldGetLI("Id");}
			set { base.FieldPut("Id", value);}
		}

		public System.Int64 TaskId
		{
			get { return base.FieldGetLI("TaskId");}
			set { base.FieldPut("TaskId", value);}
		}

		public System.Int64 SensorId
		{
			get { return base.FieldGetLI("SensorId");}
			set { base.FieldPut("SensorId", value);}
		}

		public Boolean SetOrderFast_primarykey() => SetOrderFast("primarykey");

		public Boolean Seek_primarykey(object id)
		{
			SetOrderFast("primarykey");
			return base.SeekIgnoreNullValues(new object?[] { nameof(id), id});
		}
		
	}
}
