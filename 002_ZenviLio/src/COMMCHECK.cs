using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// COMMCHECK : checklist bij de comm-tickets
	/// </summary>
	public class COMMCHECK : Table
	{
		/// <summary>
		/// PROBID : het COMMNI ticket nummer (long)
		/// </summary>
		public FieldLong PROBID;
		/// <summary>
		/// VRAAGNR : uniek checkpunt op het ticket (long)
		/// </summary>
		public FieldLong VRAAGNR;
		/// <summary>
		/// ARTNR : in welk document of bij welk artikel? (uit COMMARTS)
		/// </summary>
		public FieldString ARTNR; // [10]
		/// <summary>
		/// AFVINK : is dit punt afgevinkt
		/// </summary>
		public FieldBoolean AFVINK;
		/// <summary>
		/// NVT has no description of its own; it is stored next to AFVINK as a separate flag, so a
		/// point can carry both values at once.
		/// </summary>
		public FieldBoolean NVT;
		/// <summary>
		/// There is no primary key and the PROBID index is non-unique, so one ticket holds many
		/// checkpoints and duplicate VRAAGNR values are not refused here.
		/// </summary>
		public IndexBTree _PROBID;
		
		// -----------------------------------------------------
		public COMMCHECK() { Name = "COMMCHECK"; }

		/// <summary>
		/// Het initiëren van alle velden van "COMMCHECK"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitFields()
		{
			// PROBID and VRAAGNR pass false as the last argument, the same setting every other
			// ticket number field in these tables uses.
			this.PROBID = Long("PROBID", default! /* DefaultValue */, null, false);
			this.VRAAGNR = Long("VRAAGNR", default! /* DefaultValue */, null, false);
			this.ARTNR = String("ARTNR", 10);
			this.AFVINK = Boolean("AFVINK");
			this.NVT = Boolean("NVT");

		}

		/// <summary>
		/// Het initiëren van alle indexen van "COMMCHECK"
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
