using System;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
	public class AutoAssorti : DecoratedDbTable, IStronglyTypedDbTable
	{

		public AutoAssorti() : base (null){}
		public AutoAssorti(Pelvirel.DbTable decorated) : base (decorated){}
		public void SetDecorated(Pelvirel.DbTable decorated){base.Set(decorated);}

		public System.String DebNr
		{
			get { return base.FieldGetC("DebNr");}
			set { base.FieldPut("DebNr", value);}
		}

		public System.String OrdNr
		{
			get { return base.FieldGetC("OrdNr");}
			set { base.FieldPut("OrdNr", value);}
		}

		public System.String AssortiArtNr
		{
			get { return base.FieldGetC("AssortiArtNr");}
			set { base.FieldPut("AssortiArtNr", value);}
		}

		public System.Double Volume
		{
			get { return base.FieldGetF("Volume");}
			set { base.FieldPut("Volume", value);}
		}

		public System.Int64 ID
		{
			get { return base.FieldGetLI("ID");}
			set { base.FieldPut("ID", value);}
		}

		public System.DateTime Verwerkt
		{
			get { return base.FieldGetTS("Verwerkt");}
			set { base.FieldPut("Verwerkt", value);}
		}

		public System.DateTime Creatie
		{
			get { return base.FieldGetTS("Creatie");}
			set { base.FieldPut("Creatie", value);}
		}

		public Boolean SetOrderFast_DEBNRORDNR() => SetOrderFast("DEBNRORDNR");
		public Boolean SetOrderFast_ID() => SetOrderFast("ID");

		public Boolean Seek_DEBNRORDNR(SeekString debnr, SeekString? ordnr = null, Int64? id = null)
		{
			SetOrderFast("DEBNRORDNR");
			return base.SeekIgnoreNullValues(new object?[] { nameof(debnr), debnr, nameof(ordnr), ordnr, nameof(id), id});
		}
		
		public Boolean Seek_ID(System.Int64 id)
		{
			SetOrderFast("ID");
			return base.SeekIgnoreNullValues(new object?[] { nameof(id), id});
		}
		
	}
}
