using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// CommercielePartijenLog : Log tabel met alle commerciele partij acties
	/// </summary>
	public class CommercielePartijenLog : Table
	{
		/// <summary>
		/// CommercieelPartijNummer : Lange string tot 20 tekens (long(20))
		/// </summary>
		public FieldLong CommercieelPartijNummer;
		/// <summary>
		/// LogistiekPartijNummer : Lange string tot 20 tekens (long(20))
		/// </summary>
		public FieldLong LogistiekPartijNummer;
		/// <summary>
		/// Trace : Memo's kunnen ieder soort text informatie bevatten
		/// </summary>
		public FieldMemo Trace;
		/// <summary>
		/// Creatie : CommercielePartijen creatie moment
		/// </summary>
		public FieldDateTime Creatie;
		/// <summary>
		/// UserId : UserId als string (Loodsing,Specificatie,Bron,Lappicking,REceptCa)
		/// </summary>
		public FieldString UserId; // [8]
		/// <summary>
		/// BronPartijNummer : Bron bestanden
		/// </summary>
		public FieldLong BronPartijNummer;
		/// <summary>
		/// A log holds many rows per lot. The Creatie field is added to this index so that the
		/// entries of one lot come out in time order.
		/// </summary>
		public IndexBTree _CommercieelPartijNummer;
		public IndexBTree _BronPartijNummer;
		
		// -----------------------------------------------------
		public CommercielePartijenLog() { Name = "CommercielePartijenLog"; SetExportDebug(true); }

		/// <summary>
		/// The lot numbers are stored as long values even though their descriptions speak of
		/// strings of up to 20 characters.
		/// </summary>
		public override void InitFields()
		{
			this.CommercieelPartijNummer = Long("CommercieelPartijNummer", default! /* DefaultValue */, null, false);
			this.LogistiekPartijNummer = Long("LogistiekPartijNummer", default! /* DefaultValue */, null, false);
			this.Trace = Memo("Trace");
			this.Creatie = DateTime("Creatie");
			// A user id longer than 8 characters does not fit this column.
			this.UserId = String("UserId", 8);
			this.BronPartijNummer = Long("BronPartijNummer", default! /* DefaultValue */, null, false);

		}

		public override void InitIndexes()
		{
			// Field order matters: the lot number first for the lookup, then Creatie for the
			// sequence.
			this._CommercieelPartijNummer = Index("CommercieelPartijNummer", Direction.Forward, false).Add(this.CommercieelPartijNummer).Add(this.Creatie);
			this._BronPartijNummer = Index("BronPartijNummer", Direction.Forward, false).Add(this.BronPartijNummer);

		}

	}
}
