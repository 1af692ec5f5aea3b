using System;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
	public class AVBRIEFNRS : DecoratedDbTable, IStronglyTypedDbTable
	{

		public AVBRIEFNRS() : base (null){}
		public AVBRIEFNRS(Pelvirel.DbTable decorated) : base (decorated){}
		public void SetDecorated(Pelvirel.DbTable decorated){base.Set(decorated);}

		public System.String BRIEFNR
		{
			get { return base.FieldGetC("BRIEFNR");}
			set { base.FieldPut("BRIEFNR", value);}
		}

		public System.Boolean ALGEBRUIKT
		{
			get { return base.FieldGetL("ALGEBRUIKT");}
			set { base.FieldPut("ALGEBRUIKT", value);}
		}

		public Boolean SetOrderFast_ALGEBRUIKT() => SetOrderFast("ALGEBRUIKT");

		public Boolean Seek_ALGEBRUIKT(System.Boolean algebruikt)
		{
			SetOrderFast("ALGEBRUIKT");
			return base.SeekIgnoreNullValues(new object?[] { nameof(algebruikt), algebruikt});
		}
		
	}
}
