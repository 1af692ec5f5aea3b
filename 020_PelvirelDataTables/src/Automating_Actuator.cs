using System;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
	public class Automating_Actuator : DecoratedDbTable, IStronglyTypedDbTable
	{

		public Automating_Actuator() : base (null){}
		public Automating_Actuator(Pelvirel.DbTable decorated) : base (decorated){}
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

		public System.String InputType
		{
			get { return base.FieldGetC("InputType");}
			set { base.FieldPut("InputType", value);}
		}

		public System.String ActuatorName
		{
			get { return base.FieldGetC("ActuatorName");}
			set { base.FieldPut("ActuatorName", value);}
		}

		public Boolean SetOrderFast_primarykey() => SetOrderFast("primarykey");

		public Boolean Seek_primarykey(object id)
		{
			SetOrderFast("primarykey");
			return base.SeekIgnoreNullValues(new object?[] { nameof(id), id});
		}
		
	}
}
