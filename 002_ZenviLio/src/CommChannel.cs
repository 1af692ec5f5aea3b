using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// CommChannel : CommChannel tabel in de comm-database
	/// </summary>
	public class CommChannel : Table<CommChannel>
	{
		/// <summary>
		/// Id: CommChannel Id (Id uit CommChannelserver)  (integer)
		/// </summary>
		public FieldInteger ID;
		/// <summary>
		/// Naam: CommChannel naam (Naam van het CommChannel)
		/// </summary>
		public FieldString Naam; // [50]
		/// <summary>
		/// Lookup index on ID, filled in InitIndexes. It is declared non-unique, so the primary key
		/// is what ties a row to one channel id.
		/// </summary>
		public IndexBase _ID;
		
		// -----------------------------------------------------
		public CommChannel() { Name = "CommChannel"; }

		/// <summary>
		/// ID alone is the primary key, so two channels can never share an id while their names may
		/// repeat.
		/// </summary>
		public override Field[] GetPrimaryKey() { return new Field[]{ID}; }

		/// <summary>
		/// Het initiëren van alle velden van "CommChannel".
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitFields()
		{
			// The trailing 394 is passed through unchanged to the field factory; its meaning is
			// set by the library, so keep it when regenerating.
			this.ID = Integer("ID", default! /* DefaultValue */, 394);
			// Names longer than 50 characters do not fit this column.
			this.Naam = String("Naam", 50 /* Naam */);

		}

		/// <summary>
		/// Het initiëren van alle indexen van "CommChannel"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitIndexes()
		{
			this._ID = Index("ID", Direction.Forward, false).Add(this.ID);

		}

	}
}
