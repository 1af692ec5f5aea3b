using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// CommPrioriteit : CommPrioriteit tabel in de comm-database
	/// </summary>
	public class CommPrioriteit : Table<CommPrioriteit>
	{
		/// <summary>
		/// UniekID : Unieke sleutel in database (Meer informatie op Wiki ID: 103)
		/// </summary>
		public FieldPrimaryKey UniekID;
		/// <summary>
		/// Code : PrioriteitsCode voor provider-systemen (Wordt in Provider-systemen gebruikt om ticketprioriteit af te leiden)
		/// </summary>
		public FieldString Code; // [10]
		/// <summary>
		/// Omschrijving : Uitleg bij prioriteitscode (Sommige provider-systemen communiceren hier)
		/// </summary>
		public FieldString Omschrijving; // [50]
		/// <summary>
		/// AiPrioriteit : Waarde voor de AI (Deze waarde wordt gebruikt om te kijken welke prioriteit het ticket moet krijgen)
		/// </summary>
		public FieldInteger AiPrioriteit;
		/// <summary>
		/// UniekID : Sorteren op primary key
		/// </summary>
		public IndexBase _UniekID;
		
		// -----------------------------------------------------
		public CommPrioriteit() { Name = "CommPrioriteit"; }

		/// <summary>
		/// Het initiëren van alle velden van "CommPrioriteit".
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitFields()
		{
			// PrimaryKeyAndIndex creates the key field and its index together, which is why
			// InitIndexes stays empty. Adding the same index again there would duplicate it.
			this.UniekID = PrimaryKeyAndIndex("UniekID");
			// Code is the value used by provider systems, so changing an existing code changes how
			// their tickets are prioritised.
			this.Code = String("Code", 10);
			this.Omschrijving = String("Omschrijving", 50);
			// AiPrioriteit is a plain integer with no range enforced here.
			this.AiPrioriteit = Integer("AiPrioriteit");

		}

		/// <summary>
		/// Het initiëren van alle indexen van "CommPrioriteit"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitIndexes()
		{

		}

	}
}
