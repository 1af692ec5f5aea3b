using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// COMMSTATUS : statuslijst bij een ticket
	/// </summary>
	public class COMMSTATUS : Table
	{
		/// <summary>
		/// StatusId : statusnummer (short)
		/// </summary>
		public FieldShort STATUSID;
		/// <summary>
		/// omschrijving :  korte omschrijving (string(50))
		/// </summary>
		public FieldString OMSCHRIJVING; // [50]
		/// <summary>
		/// Afvinkenplaats : is deze status aan te vinken? (boolean)
		/// </summary>
		public FieldBoolean AFVINKEN;
		/// <summary>
		/// The STATUSID index is non-unique and there is no primary key, so duplicate status
		/// numbers are not refused.
		/// </summary>
		public IndexBTree _STATUSID;
		
		// -----------------------------------------------------
		public COMMSTATUS() { Name = "COMMSTATUS"; }

		/// <summary>
		/// Het initiëren van alle velden van "COMMSTATUS"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitFields()
		{
			// STATUSID is a short, so status numbers must fit in 16 bits.
			this.STATUSID = Short("STATUSID");
			this.OMSCHRIJVING = String("OMSCHRIJVING", 50);
			// AFVINKEN marks whether a status can be ticked off.
			this.AFVINKEN = Boolean("AFVINKEN");

		}

		/// <summary>
		/// Het initiëren van alle indexen van "COMMSTATUS"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitIndexes()
		{
			this._STATUSID = Index("STATUSID", Direction.Forward, false).Add(this.STATUSID);

		}

	}
}
