/*
 * Defines the AfhaalVerklaring table. ID is created by PrimaryKeyAndIndex and returned by
 * GetPrimaryKey, alongside DebNr, FactNr, a confirmation flag, two timestamps and IPAdres.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
namespace ZenviLio
{
	public class AfhaalVerklaring : Table<AfhaalVerklaring>
	{
		public FieldPrimaryKey ID;
		
		public FieldString DebNr;
		
		public FieldString FactNr;
		
		public FieldBoolean MoetWordenBevestigd;
		
		public FieldDateTime Bevestigd;
		
		public FieldDateTime Creatie;
		
		public FieldString IPAdres;
		
		#region Indexes
		public IndexBTree _ID;
		#endregion Indexes
		
		public AfhaalVerklaring() : base()
		{
			Name = "AfhaalVerklaring"; 
 
			
		}
		
		public override Field[] GetPrimaryKey() => [ID];

		#region Init fields
		public override void InitFields()
		{
			ID = PrimaryKeyAndIndex("ID");
			// DebNr and FactNr have sizes 6 and 10, the same as DEBNR and FACTNR in ACCTRANSP.
			DebNr = String("DebNr", size: 6);
			FactNr = String("FactNr", size: 10);
			MoetWordenBevestigd = Boolean("MoetWordenBevestigd");
			Bevestigd = DateTime("Bevestigd");
			Creatie = DateTime("Creatie");
			IPAdres = String("IPAdres", size: 15);
		}
		#endregion Init fields
		
		#region Init indexes
		public override void InitIndexes()
		{
			_ID = Index("ID").Add(ID);
		}
		#endregion Init indexes
		#region Relations
		/// <summary>
		/// Empty, so no relations are defined.
		/// </summary>
		public override void InitRelations()
		{
		}
		#endregion Relations
	}
}
