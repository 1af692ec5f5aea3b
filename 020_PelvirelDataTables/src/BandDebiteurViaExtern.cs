using System;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
	public class BandDebiteurViaExtern : DecoratedDbTable, IStronglyTypedDbTable
	{

		public BandDebiteurViaExtern() : base (null){}
		public BandDebiteurViaExtern(Pelvirel.DbTable decorated) : base (decorated){}
		public void SetDecorated(Pelvirel.DbTable decorated){base.Set(decorated);}

		public System.String Debnr
		{
			get { return base.FieldGetC("Debnr");}
			set { base.FieldPut("Debnr", value);}
		}

		public System.DateTime Created
		{
			get { return base.FieldGetTS("Created");}
			set { base.FieldPut("Created", value);}
		}

		public System.String UserID
		{
			get { return base.FieldGetC("UserID");}
			set { base.FieldPut("UserID", value);}
		}

		public System.Boolean Direct
		{
			get { return base.FieldGetL("Direct");}
			set { base.FieldPut("Direct", value);}
		}

		public Boolean SetOrderFast_Debnr() => SetOrderFast("Debnr");

		public Boolean Seek_Debnr(SeekString debnr, DateTime? created = null, Boolean? direct = null)
		{
			SetOrderFast("Debnr");
			return base.SeekIgnoreNullValues(new object?[] { nameof(debnr), debnr, nameof(created), created, nameof(direct), direct});
		}
		
	}
}
