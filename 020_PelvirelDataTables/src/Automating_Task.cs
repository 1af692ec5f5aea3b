using System;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
	public class Automating_Task : DecoratedDbTable, IStronglyTypedDbTable
	{

		public Automating_Task() : base (null){}
		public Automating_Task(Pelvirel.DbTable decorated) : base (decorated){}
		public void SetDecorated(Pelvirel.DbTable decorated){base.Set(decorated);}

		public System.Int64 Id
		{
			get { return base.FieldGetLI("Id");}
			set { base.FieldPut("Id", value);}
		}

		public System.String Description
		{
			get { return base.FieldGetC("Description");}
			set { base.FieldPut("Description", value);}
		}

		public System.Int64 ControllerId
		{
			get { return base.FieldGetLI("ControllerId");}
			set { base.FieldPut("ControllerId", value);}
		}

		public System.Int16 Type
		{
			get { return base.FieldGetSI("Type");}
			set { base.FieldPut("Type", value);}
		}

		public Boolean SetOrderFast_primarykey() => SetOrderFast("primarykey");

		public Boolean Seek_primarykey(object id)
		{
			SetOrderFast("primarykey");
			return base.SeekIgnoreNullValues(new object?[] { nameof(id), id});
		}
		
	}
}
