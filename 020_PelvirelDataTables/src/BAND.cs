using System;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
	public class BAND : DecoratedDbTable, IStronglyTypedDbTable
	{

		public BAND() : base (null){}
		public BAND(Pelvirel.DbTable decorated) : base (decorated){}
		public void SetDecorated(Pelvirel.DbTable decorated){base.Set(decorated);}

		public System.Int32 BANDNR
		{
			get { return base.FieldGetI("BANDNR");}
			set { base.FieldPut("BANDNR", value);}
		}

		public System.String OMSCHR
		{
			get { return base.FieldGetC("OMSCHR");}
			set { base.FieldPut("OMSCHR", value);}
		}

		public Boolean SetOrderFast_BANDNR() => SetOrderFast("BANDNR");

		public Boolean Seek_BANDNR(System.Int32 bandnr)
		{
			SetOrderFast("BANDNR");
			return base.SeekIgnoreNullValues(new object?[] { nameof(bandnr), bandnr});
		}
		
	}
}
