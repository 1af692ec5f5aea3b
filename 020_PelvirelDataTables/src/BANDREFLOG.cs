using System;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
	public class BANDREFLOG : DecoratedDbTable, IStronglyTypedDbTable
	{

		public BANDREFLOG() : base (null){}
		public BANDREFLOG(Pelvirel.DbTable decorated) : base (decorated){}
		public void SetDecorated(Pelvirel.DbTable decorated){base.Set(decorated);}

		public System.Int64 BANDREFID
		{
			get { return base.FieldGetLI("BANDREFID");}
			set { base.FieldPut("BANDREFID", value);}
		}

		public System.Int32 LOGTYPE
		{
			get { return base.FieldGetI("LOGTYPE");}
			set { base.FieldPut("LOGTYPE", value);}
		}

		public System.DateTime LOGTIME
		{
			get { return base.FieldGetTS("LOGTIME");}
			set { base.FieldPut("LOGTIME", value);}
		}

		public System.String USERID
		{
			get { return base.FieldGetC("USERID");}
			set { base.FieldPut("USERID", value);}
		}

		public System.Int32 BANDNR
		{
			get { return base.FieldGetI("BANDNR");}
			set { base.FieldPut("BANDNR", value);}
		}

		public System.Int32 STATUS
		{
			get { return base.FieldGetI("STATUS");}
			set { base.FieldPut("STATUS", value);}
		}

		public System.Int32 AANTAL
		{
			get { return base.FieldGetI("AANTAL");}
			set { base.FieldPut("AANTAL", value);}
		}

		public System.Int32 PERSOPBAND
		{
			get { return base.FieldGetI("PERSOPBAND");}
			set { base.FieldPut("PERSOPBAND", value);}
		}

		public System.String REDEN
		{
			get { return base.FieldGetC("REDEN");}
			set { base.FieldPut("REDEN", value);}
		}

		public System.Int16 PROCESID
		{
			get { return base.FieldGetSI("PROCESID");}
			set { base.FieldPut("PROCESID", value);}
		}

		public System.Int32 PROCESCODE
		{
			get { return base.FieldGetI("PROCESCODE");}
			set { base.FieldPut("PROCESCODE", value);}
		}

		public Boolean SetOrderFast_BANDREFID() => SetOrderFast("BANDREFID");

		public Boolean Seek_BANDREFID(System.Int64 bandrefid, DateTime? logtime = null)
		{
			SetOrderFast("BANDREFID");
			return base.SeekIgnoreNullValues(new object?[] { nameof(bandrefid), bandrefid, nameof(logtime), logtime});
		}
		
	}
}
