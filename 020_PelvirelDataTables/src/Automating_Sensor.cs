using System;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
	public class Automating_Sensor : DecoratedDbTable, IStronglyTypedDbTable
	{

		public Automating_Sensor() : base (null){}
		public Automating_Sensor(Pelvirel.DbTable decorated) : base (decorated){}
		public void SetDecorated(Pelvirel.DbTable decorated){base.Set(decorated);}

		public System.Int64 Id
		{
			get { return base.FieldGetLI("Id");}
			set { base.FieldPut("Id", value);}
		}

		public System.String NodeId
		{
			get { return base.FieldGetC("NodeId");}
			set { base.FieldPut("NodeId", value);}
		}

		public System.Int64 ControllerId
		{
			get { return base.FieldGetLI("ControllerId");}
			set { base.FieldPut("ControllerId", value);}
		}

		public System.String Address
		{
			get { return base.FieldGetC("Address");}
			set { base.FieldPut("Address", value);}
		}

		public System.String Description
		{
			get { return base.FieldGetC("Description");}
			set { base.FieldPut("Description", value);}
		}

		public System.String SensorName
		{
			get { return base.FieldGetC("SensorName");}
			set { base.FieldPut("SensorName", value);}
		}

		public Boolean SetOrderFast_primarykey() => SetOrderFast("primarykey");

		public Boolean Seek_primarykey(object id)
		{
			SetOrderFast("primarykey");
			return base.SeekIgnoreNullValues(new object?[] { nameof(id), id});
		}
		
	}
}
