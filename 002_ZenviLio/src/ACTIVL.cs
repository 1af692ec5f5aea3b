/*
 * Defines the ACTIVL table with the five columns it shares with ACTIVA plus FSVERSION, and no
 * indexes.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
namespace ZenviLio
{
	public class ACTIVL : Table
	{
		public FieldString USERID;
		
		public FieldString NAAM;
		
		public FieldDate DATUM;
		
		public FieldString TIJD;
		
		public FieldString LOCATIE;
		
		public FieldString FSVERSION;
		
		
		public ACTIVL() : base()
		{
			// A literal name, unaffected by renaming the class.
			Name = "ACTIVL"; 
 
			
		}
		
		#region Init fields
		public override void InitFields()
		{
			USERID = String("USERID", size: 8);
			NAAM = String("NAAM", size: 30);
			DATUM = Date("DATUM");
			TIJD = String("TIJD", size: 16);
			LOCATIE = String("LOCATIE", size: 60);
			// FSVERSION has the same 20-character size as the FSVERSION column in ACTIV.
			FSVERSION = String("FSVERSION", size: 20);
		}
		#endregion Init fields
		
		#region Init indexes
		public override void InitIndexes()
		{
		}
		#endregion Init indexes
	}
}
