using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// COMMEXTRAINFO : extra-info per ticket met filetypes als rich text.
	/// </summary>
	public class COMMEXTRAINFO : Table<COMMEXTRAINFO>
	{
		/// <summary>
		/// PROBID : het COMMNI ticket nummer (long)
		/// </summary>
		public FieldLong PROBID;
		/// <summary>
		/// INFOTYPE : soort informatie Oriêntatie (1), Installatie (2), Realisatie (3), Oriëntatieverslag (4), Specificatie (5), Advies,Offerte (6), Instructie(7), Opleidings-documentatie (8), Configuratie(9), Voorwaarden (10), sim. diversen (11) (short)
		/// </summary>
		public FieldShort INFOTYPE;
		/// <summary>
		/// MDTEXT : document waar een stuk tekst aan gelinkt is
		/// </summary>
		public FieldMemo MDTEXT;
		/// <summary>
		/// PLAINTXT : de platte tekst
		/// </summary>
		public FieldMemo PLAINTXT;
		/// <summary>
		/// VERSION : Het versienummer van deze regel.
		/// </summary>
		public FieldInteger VERSION;
		/// <summary>
		/// MODIFIED : Datum en tijd van wijzing (Date/Time)
		/// </summary>
		public FieldDateTime MODIFIED;
		/// <summary>
		/// MODIFIEDBY : Gebruiker die voor het laaste de tabel heeft gewijzigd.
		/// </summary>
		public FieldString MODIFIEDBY; // [8]
		/// <summary>
		/// PROBID comes before INFOTYPE in this index, so all info types of one ticket sit
		/// together.
		/// </summary>
		public IndexBTree _PROBIDTYPE;
		/// <summary>
		/// Only PLAINTXT is full-text indexed. Text that exists only in MDTEXT is not found by a
		/// search.
		/// </summary>
		public IndexFTS _FTSPLAINTXT;
		
		// -----------------------------------------------------
		public COMMEXTRAINFO() { Name = "COMMEXTRAINFO"; }

		/// <summary>
		/// The key allows one row per ticket and info type. Earlier versions are kept in
		/// COMMEXTRAINFOVERSION.
		/// </summary>
		public override Field[] GetPrimaryKey() { return new Field[]{PROBID, INFOTYPE}; }

		/// <summary>
		/// Het initiëren van alle velden van "COMMEXTRAINFO"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitFields()
		{
			this.PROBID = Long("PROBID", default! /* DefaultValue */, null, false);
			this.INFOTYPE = Short("INFOTYPE");
			this.MDTEXT = Memo("MDTEXT");
			// PLAINTXT is kept separately from MDTEXT so that the full-text index has plain text
			// to work on. Both should be updated together.
			this.PLAINTXT = Memo("PLAINTXT");
			// VERSION is a plain integer; whatever writes this row must keep it in step with the
			// version table.
			this.VERSION = Integer("VERSION");
			this.MODIFIED = DateTime("MODIFIED");
			this.MODIFIEDBY = String("MODIFIEDBY", 8);

		}

		/// <summary>
		/// Het initiëren van alle indexen van "COMMEXTRAINFO"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitIndexes()
		{
			this._PROBIDTYPE = Index("PROBIDTYPE", Direction.Forward, false).Add(this.PROBID).Add(this.INFOTYPE);
			this._FTSPLAINTXT = IndexFTS("FTSPLAINTXT", this.PLAINTXT);

		}

	}
}
