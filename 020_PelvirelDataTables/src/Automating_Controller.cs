using System;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
	public class Automating_Controller : DecoratedDbTable, IStronglyTypedDbTable
	{

		public Automating_Controller() : base (null){}
		public Automating_Controller(Pelvirel.DbTable decorated) : base (decorated){}
		public void SetDecorated(Pelvirel.DbTable decorated){base.Set(decorated);}

		public System.Int64 Id
		{
			get { return base.FieldGetLI("Id");}
			set { base.FieldPut("Id", value);}
		}

		public System.Int32 RefId
		{
			get { return base.FieldGetI("RefId");}
			set { base.FieldPut("RefId", value);}
		}

		public System.String Address
		{
			get { return base.FieldGetC("Address");}
			set { base.FieldPut("Address", value);}
		}

		public System.String UserId
		{
			get { return base.FieldGetC("UserId");}
			set { base.FieldPut("UserId", value);}
		}

		public System.String ControllerUserId
		{
			get { return base.FieldGetC("ControllerUserId");}
			set { base.FieldPut("ControllerUserId", value);}
		}

		public System.String ControllerPassword
		{
			get { return base.FieldGetC("ControllerPassword");}
			set { base.FieldPut("ControllerPassword", value);}
		}

		public System.String Description
		{
			get { return base.FieldGetC("Description");}
			set { base.FieldPut("Description", value);}
		}

		public System.Int16 Protocol
		{
			get { return base.FieldGetSI("Protocol");}
			set { base.FieldPut("Protocol", value);}
		}

		public Boolean SetOrderFast_primarykey() => SetOrderFast("primarykey");

		public Boolean Seek_primarykey(object id)
		{
			SetOrderFast("primarykey");
			return base.SeekIgnoreNullValues(new object?[] { nameof(id), id});
		}
		
	}
}
