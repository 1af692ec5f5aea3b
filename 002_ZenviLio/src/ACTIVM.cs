/*
 * Defines the ACTIVM table with five columns, no indexes and no primary key override.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
namespace ZenviLio
{
	public class ACTIVM : Table
	{
		public FieldString USERID;
		
		public FieldString NAAM;
		
		public FieldDate DATUM;
		
		public FieldString TIJD;
		
		public FieldString LOCATIE;
		
		
		public ACTIVM() : base()
		{
			// GetType().Name yields "ACTIVM" here, so renaming the class or deriving from it
			// changes the stored table name.
			Name = GetType().Name; 
 
			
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
		/// <summary>
		/// Nothing is indexed.
		/// </summary>
		public override void InitIndexes()
		{
		}
		#endregion Init indexes
	}
}
