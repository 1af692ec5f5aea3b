using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// COMMPRIO : prioriteiten bij meerdere commercielelijsten; afgeschaft
	/// </summary>
	public class COMMPRIO : Table
	{
		/// <summary>
		/// PROBID : het ticket (long)
		/// </summary>
		public FieldLong PROBID;
		/// <summary>
		/// ACTIEF : actieve prioriteit? (boolean)
		/// </summary>
		public FieldBoolean ACTIEF;
		/// <summary>
		/// USER : user-id van de collega met de hoogste lijst (string)
		/// </summary>
		public FieldString USER; // [10]
		/// <summary>
		/// MODIFIED : aanmaakdatum
		/// </summary>
		public FieldDateTime MODIFIED;
		/// <summary>
		/// The class description marks this table as abolished, but its fields and index are still
		/// defined and created.
		/// </summary>
		public IndexBTree _PROBID;
		
		// -----------------------------------------------------
		public COMMPRIO() { Name = "COMMPRIO"; }

		/// <summary>
		/// Het initiëren van alle velden van "COMMPRIO"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitFields()
		{
			this.PROBID = Long("PROBID", default! /* DefaultValue */, null, false);
			this.ACTIEF = Boolean("ACTIEF");
			// USER holds 10 characters, wider than the 8-character user ids elsewhere in these
			// tables.
			this.USER = String("USER", 10);
			// Per its description, MODIFIED holds the creation moment despite its name.
			this.MODIFIED = DateTime("MODIFIED");

		}

		/// <summary>
		/// Het initiëren van alle indexen van "COMMPRIO"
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
