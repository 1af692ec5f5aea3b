using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// COMMEXTRAINFOVERSION : extra-info versies per ticket
	/// </summary>
	public class COMMEXTRAINFOVERSION : Table<COMMEXTRAINFOVERSION>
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
		/// VERSION : Het versie nummer van de extra-info
		/// </summary>
		public FieldInteger VERSION;
		/// <summary>
		/// PARENTVERSION :  Waaruit is deze versie gekopieerd.
		/// </summary>
		public FieldInteger PARENTVERSION;
		/// <summary>
		/// MDTEXT : document waar een stuk tekst aan gelinkt is
		/// </summary>
		public FieldMemo MDTEXT;
		/// <summary>
		/// MODIFIED : Datum en tijd van aanmaak
		/// </summary>
		public FieldDateTime MODIFIED;
		/// <summary>
		/// MODIFIEDBY : Gebruiker die de versie heeft vastgelegd. 
		/// </summary>
		public FieldString MODIFIEDBY; // [8]
		/// <summary>
		/// CHANGEINFO : Veld met informatie over wat wellicht gewijzigd is. 
		/// </summary>
		public FieldString CHANGEINFO; // [250]
		/// <summary>
		/// Non-unique index whose fields match the primary key, giving PROBID, then INFOTYPE, then
		/// VERSION ordering.
		/// </summary>
		public IndexBTree _PROBIDTYPEVERSION;
		
		// -----------------------------------------------------
		public COMMEXTRAINFOVERSION() { Name = "COMMEXTRAINFOVERSION"; }

		/// <summary>
		/// One row per ticket, info type and version, so each saved version needs a new VERSION
		/// number.
		/// </summary>
		public override Field[] GetPrimaryKey() { return new Field[]{PROBID, INFOTYPE, VERSION}; }

		/// <summary>
		/// Het initiëren van alle velden van "COMMEXTRAINFOVERSION"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitFields()
		{
			this.PROBID = Long("PROBID", default! /* DefaultValue */, null, false);
			this.INFOTYPE = Short("INFOTYPE");
			this.VERSION = Integer("VERSION");
			// PARENTVERSION points to the version this one was copied from, so versions can form a
			// tree and not just a line; for example 3 copied from 1.
			this.PARENTVERSION = Integer("PARENTVERSION");
			this.MDTEXT = Memo("MDTEXT");
			this.MODIFIED = DateTime("MODIFIED");
			this.MODIFIEDBY = String("MODIFIEDBY", 8);
			// Change notes longer than 250 characters do not fit this column.
			this.CHANGEINFO = String("CHANGEINFO", 250);

		}

		/// <summary>
		/// Het initiëren van alle indexen van "COMMEXTRAINFOVERSION"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitIndexes()
		{
			this._PROBIDTYPEVERSION = Index("PROBIDTYPEVERSION", Direction.Forward, false).Add(this.PROBID).Add(this.INFOTYPE).Add(this.VERSION);

		}

	}
}
