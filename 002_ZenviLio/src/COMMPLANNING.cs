using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// COMMPLANNING : planning bij ticket: combi van vaste datum en prioriteit
	/// </summary>
	public class COMMPLANNING : Table
	{
		/// <summary>
		/// PROBID : het ticket (long)
		/// </summary>
		public FieldLong PROBID;
		/// <summary>
		/// PRIO : prioriteit (integer)
		/// </summary>
		public FieldInteger PRIO;
		/// <summary>
		/// VASTEDATUM : gewenste datum (date)
		/// </summary>
		public FieldDate VASTEDATUM;
		/// <summary>
		/// ACTIEF : In plannen meenemen
		/// </summary>
		public FieldBoolean ACTIEF;
		/// <summary>
		/// Non-unique index with no primary key, so a ticket can have several planning rows. ACTIEF
		/// decides which of them planning takes into account.
		/// </summary>
		public IndexBTree _PROBID;
		
		// -----------------------------------------------------
		public COMMPLANNING() { Name = "COMMPLANNING"; }

		/// <summary>
		/// Het initiëren van alle velden van "COMMPLANNING"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitFields()
		{
			this.PROBID = Long("PROBID", default! /* DefaultValue */, null, false);
			// PRIO and VASTEDATUM are separate fields. Per the class description, planning
			// combines the fixed date with the priority.
			this.PRIO = Integer("PRIO");
			this.VASTEDATUM = Date("VASTEDATUM");
			// ACTIEF is created without a default argument, unlike the flags in COMMOFFERTEINFO
			// that default to false.
			this.ACTIEF = Boolean("ACTIEF");

		}

		/// <summary>
		/// Het initiëren van alle indexen van "COMMPLANNING"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitIndexes()
		{
			this._PROBID = Index("PROBID", Direction.Forward, false).Add(this.PROBID);

		}

	}
}
