/*
 * Declares the ACTIVA table with five columns (USERID, NAAM, DATUM, TIJD and LOCATIE) and no
 * indexes or primary key.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
namespace ZenviLio
{
	public class ACTIVA : Table
	{
		public FieldString USERID;
		
		public FieldString NAAM;
		
		public FieldDate DATUM;
		
		public FieldString TIJD;
		
		public FieldString LOCATIE;
		
		
		public ACTIVA() : base()
		{
			// The name is a fixed literal, so renaming the class does not change the table name.
			Name = "ACTIVA"; 
 
			
		}
		
		#region Init fields
		public override void InitFields()
		{
			USERID = String("USERID", size: 8);
			NAAM = String("NAAM", size: 30);
			DATUM = Date("DATUM");
			TIJD = String("TIJD", size: 16);
			LOCATIE = String("LOCATIE", size: 60);
		}
		#endregion Init fields
		
		#region Init indexes
		public override void InitIndexes()
		{
		}
		#endregion Init indexes
	}
}
