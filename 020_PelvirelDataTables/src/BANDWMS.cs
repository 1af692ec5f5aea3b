using System;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
	public class BANDWMS : DecoratedDbTable, IStronglyTypedDbTable
	{

		public BANDWMS() : base (null){}
		public BANDWMS(Pelvirel.DbTable decorated) : base (decorated){}
		public void SetDecorated(Pelvirel.DbTable decorated){base.Set(decorated);}

		public System.Int16 UID
		{
			get { return base.FieldGetSI("UID");}
			set { base.FieldPut("UID", value);}
		}

		public System.String OMSCHRIJVING
		{
			get { return base.FieldGetC("OMSCHRIJVING");}
			set { base.FieldPut("OMSCHRIJVING", value);}
		}

		public System.Int16 LANENLINKS
		{
			get { return base.FieldGetSI("LANENLINKS");}
			set { base.FieldPut("LANENLINKS", value);}
		}

		public System.Int16 LAANRICHTINGLINKS
		{
			get { return base.FieldGetSI("LAANRICHTINGLINKS");}
			set { base.FieldPut("LAANRICHTINGLINKS", value);}
		}

		public System.Int16 LANENRECHTS
		{
			get { return base.FieldGetSI("LANENRECHTS");}
			set { base.FieldPut("LANENRECHTS", value);}
		}

		public System.Int16 LAANRICHTINGRECHTS
		{
			get { return base.FieldGetSI("LAANRICHTINGRECHTS");}
			set { base.FieldPut("LAANRICHTINGRECHTS", value);}
		}

		public System.Int16 BandUitgang
		{
			get { return base.FieldGetSI("BandUitgang");}
			set { base.FieldPut("BandUitgang", value);}
		}

		public System.Int16 BandNummer
		{
			get { return base.FieldGetSI("BandNummer");}
			set { base.FieldPut("BandNummer", value);}
		}

		public System.Int16 VolgordeLinks
		{
			get { return base.FieldGetSI("VolgordeLinks");}
			set { base.FieldPut("VolgordeLinks", value);}
		}

		public System.Int16 VolgordeRechts
		{
			get { return base.FieldGetSI("VolgordeRechts");}
			set { base.FieldPut("VolgordeRechts", value);}
		}

		public System.Boolean AlleenVoorkeurKlantenLink
		{
			get { return base.FieldGetL("AlleenVoorkeurKlantenLink");}
			set { base.FieldPut("AlleenVoorkeurKlantenLink", value);}
		}

		public System.Boolean AlleenVoorkeurKlantenRechts
		{
			get { return base.FieldGetL("AlleenVoorkeurKlantenRechts");}
			set { base.FieldPut("AlleenVoorkeurKlantenRechts", value);}
		}

		public System.Boolean IsOverflow
		{
			get { return base.FieldGetL("IsOverflow");}
			set { base.FieldPut("IsOverflow", value);}
		}

		public System.Boolean RobotLinks
		{
			get { return base.FieldGetL("RobotLinks");}
			set { base.FieldPut("RobotLinks", value);}
		}

		public System.Boolean RobotRechts
		{
			get { return base.FieldGetL("RobotRechts");}
			set { base.FieldPut("RobotRechts", value);}
		}

		public Boolean SetOrderFast_UID() => SetOrderFast("UID");

		public Boolean Seek_UID(System.Int16 uid)
		{
			SetOrderFast("UID");
			return base.SeekIgnoreNullValues(new object?[] { nameof(uid), uid});
		}
		
	}
}
