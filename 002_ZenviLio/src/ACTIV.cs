/*
 * Declares the ACTIV table with twelve columns created in InitFields and no indexes, since
 * InitIndexes is empty and no primary key is overridden.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
namespace ZenviLio
{
	public class ACTIV : Table
	{
		public FieldString USERID;
		
		public FieldString NAAM;
		
		public FieldDate DATUM;
		
		public FieldString TIJD;
		
		public FieldString LOCATIE;
		
		public FieldString PCNAME;
		
		public FieldString FSVERSION;
		
		public FieldBoolean RESERVED;
		
		public FieldString FSDIR;
		
		public FieldString BinVersie;
		
		public FieldString AppVersie;
		
		public FieldBoolean UsingCloud;
		
		
		public ACTIV() : base()
		{
			Name = "ACTIV"; 
 
			
		}
		
		#region Init fields
		public override void InitFields()
		{
			USERID = String("USERID", size: 8);
			NAAM = String("NAAM", size: 30);
			DATUM = Date("DATUM");
			// TIJD is kept as a 16-character string, separate from the date-only DATUM.
			TIJD = String("TIJD", size: 16);
			LOCATIE = String("LOCATIE", size: 60);
			PCNAME = String("PCNAME", size: 20);
			FSVERSION = String("FSVERSION", size: 20);
			// RESERVED and UsingCloud call Boolean with no default argument, unlike Boolean
			// columns elsewhere that are given an explicit false.
			RESERVED = Boolean("RESERVED");
			FSDIR = String("FSDIR", size: 60);
			BinVersie = String("BinVersie", size: 30);
			AppVersie = String("AppVersie", size: 50);
			UsingCloud = Boolean("UsingCloud");
		}
		#endregion Init fields
		
		#region Init indexes
		public override void InitIndexes()
		{
		}
		#endregion Init indexes
	}
}
