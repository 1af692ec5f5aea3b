using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// COMMCONTACT : contactpersonen voor debiteuren
	/// </summary>
	public class COMMCONTACT : Table
	{
		/// <summary>
		/// DEBNR : debiteurnummer van het CDHDeb record
		/// </summary>
		public FieldString DEBNR; // [6]
		/// <summary>
		/// CONTACTNR : nr van de contactpersoon
		/// </summary>
		public FieldString CONTACTNR; // [6]
		/// <summary>
		/// NAAM : naam van de contactpersoon
		/// </summary>
		public FieldString NAAM; // [50]
		/// <summary>
		/// Three non-unique indexes: by customer, by contact number, and by the pair. Nothing here
		/// makes a customer and contact pair unique.
		/// </summary>
		public IndexBTree _DEBNR;
		public IndexBTree _CONTACTNR;
		public IndexBTree _DEBNRCONTACTNR;
		
		// -----------------------------------------------------
		public COMMCONTACT() { Name = "COMMCONTACT"; }

		/// <summary>
		/// Het initiëren van alle velden van "COMMCONTACT"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitFields()
		{
			this.DEBNR = String("DEBNR", 6);
			this.CONTACTNR = String("CONTACTNR", 6);
			this.NAAM = String("NAAM", 50);

		}

		/// <summary>
		/// Het initiëren van alle indexen van "COMMCONTACT"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitIndexes()
		{
			this._DEBNR = Index("DEBNR", Direction.Forward, false).Add(this.DEBNR);
			this._CONTACTNR = Index("CONTACTNR", Direction.Forward, false).Add(this.CONTACTNR);
			// DEBNR comes first, so this index also serves lookups by customer alone. Swapping the
			// order would break that use.
			this._DEBNRCONTACTNR = Index("DEBNRCONTACTNR", Direction.Forward, false).Add(this.DEBNR).Add(this.CONTACTNR);

		}

	}
}
