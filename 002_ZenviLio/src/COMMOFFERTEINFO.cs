using Pelvirel.Data.Meta;
// Generated 13-3-2026 20:58:49 by MetaMapper.net 12.0.0
namespace ZenviLio
{
	/// <summary>
	/// COMMOFFERTEINFO : extra informatie bij de offertes
	/// </summary>
	public class COMMOFFERTEINFO : Table
	{
		/// <summary>
		/// PROBID : Probleemnummer uit COMMNI
		/// </summary>
		public FieldLong PROBID;
		/// <summary>
		/// TITEL : titel uit CDHDEB
		/// </summary>
		public FieldString TITEL; // [30]
		/// <summary>
		/// LOCATIE : locatie uit CDHDEB
		/// </summary>
		public FieldString LOCATIE; // [50]
		/// <summary>
		/// BEDRSNAAM : bedrijfsnaam uit CDHDEB
		/// </summary>
		public FieldString BEDRSNAAM; // [100]
		/// <summary>
		/// ADRES : adres uit CDHDEB
		/// </summary>
		public FieldString ADRES; // [50]
		/// <summary>
		/// POSTBUS : postbus uit CDHDEB
		/// </summary>
		public FieldString POSTBUS; // [50]
		/// <summary>
		/// POSTCODE : postcode uit CDHDEB
		/// </summary>
		public FieldString POSTCODE; // [10]
		/// <summary>
		/// WOONPLAATS : woonplaats uit CDHDEB
		/// </summary>
		public FieldString WOONPLAATS; // [50]
		/// <summary>
		/// AANHEFTIT : aanhef uit CDHDEB
		/// </summary>
		public FieldString AANHEFTIT; // [30]
		/// <summary>
		/// AKKRDTITEL : slot/akkoordtitel uit CDHDEB
		/// </summary>
		public FieldString AKKRDTITEL; // [30]
		/// <summary>
		/// CONTPERS : contactpersoon uit CDHDEB
		/// </summary>
		public FieldString CONTPERS; // [50]
		/// <summary>
		/// CONTEMAIL : email contact uit CDHDEB
		/// </summary>
		public FieldString CONTEMAIL; // [30]
		/// <summary>
		/// OFFERTENR : offertenummer (integer)
		/// </summary>
		public FieldInteger OFFERTENR;
		/// <summary>
		/// DATUM : datum(date)
		/// </summary>
		public FieldDate DATUM;
		/// <summary>
		/// KORTING : % korting (integer(5,2))
		/// </summary>
		public FieldDouble KORTING;
		/// <summary>
		/// PROGUREN : programma-uren (integer)
		/// </summary>
		public FieldInteger PROGUREN;
		/// <summary>
		/// MAATPRGUUR : maatwerkprogramma-uren
		/// </summary>
		public FieldInteger MAATPRGUUR;
		/// <summary>
		/// INGANGSDAT : ingangsdatum variabel
		/// </summary>
		public FieldDate INGANGSDAT;
		/// <summary>
		/// HALVEMAAND : is de ingangsdatum de 15e? (boolean)
		/// </summary>
		public FieldBoolean HALVEMAAND;
		/// <summary>
		/// USERS : aantal gebruikers (integer)
		/// </summary>
		public FieldInteger USERS;
		/// <summary>
		/// LOCMED : lokaal politics medisch? (string(30))
		/// </summary>
		public FieldString LOCMED; // [30]
		/// <summary>
		/// AANTWEEK : aantal machines per week (integer)
		/// </summary>
		public FieldInteger AANTWEEK;
		/// <summary>
		/// AANTWEKEN : aantal zorginstellingen (integer)
		/// </summary>
		public FieldInteger AANTWEKEN;
		/// <summary>
		/// URENDAG : te betalen uren per dag (integer)
		/// </summary>
		public FieldInteger URENDAG;
		/// <summary>
		/// ADSUSERS : ADS gebruikers 
		/// </summary>
		public FieldInteger ADSUSERS;
		/// <summary>
		/// ADSUPUSER : ADS upgrade gebruikers bij upgrades
		/// </summary>
		public FieldInteger ADSUPUSER;
		/// <summary>
		/// OUDEVERSIE : Verslag van wijzigingen in de oude versie
		/// </summary>
		public FieldString OUDEVERSIE; // [20]
		/// <summary>
		/// NEWVERSIE : Verslag van wijzigingen in de nieuwe versie
		/// </summary>
		public FieldString NEWVERSIE; // [20]
		/// <summary>
		/// ADSMIGUSER, OUDMIGVERS and NEWMIGVERS have no descriptions. Going by their types and
		/// widths, they mirror ADSUSERS, OUDEVERSIE and NEWVERSIE for migration.
		/// </summary>
		public FieldInteger ADSMIGUSER;
		public FieldString OUDMIGVERS; // [20]
		public FieldString NEWMIGVERS; // [20]
		/// <summary>
		/// TAALKEUZE : welke politics taal(locatie)
		/// </summary>
		public FieldInteger TAALKEUZE;
		/// <summary>
		/// SAAS : gaat het om SaaS (boolean)
		/// </summary>
		public FieldBoolean SAAS;
		/// <summary>
		/// SERVERKOST : servKosten verrekend? (Boolean)
		/// </summary>
		public FieldBoolean SERVERKOST;
		/// <summary>
		/// KORTING50 : is Extra 50% korting toegekend?
		/// </summary>
		public FieldBoolean KORTING50;
		/// <summary>
		/// IMPKOSTEN : Importkosten uit SaaS doc
		/// </summary>
		public FieldBoolean IMPKOSTEN;
		/// <summary>
		/// MANTEL : overeenkomsten onder een mantel (boolean)
		/// </summary>
		public FieldBoolean MANTEL;
		/// <summary>
		/// PRIJSOFF : standaard prijzenlijst optellen bij de totaal?
		/// </summary>
		public FieldBoolean PRIJSOFF;
		/// <summary>
		/// SAASLIC : SaaS is licentie (i.p.v. uren)
		/// </summary>
		public FieldBoolean SAASLIC;
		/// <summary>
		/// EIGENSERV : eigen server stelling (een Boolean)
		/// </summary>
		public FieldBoolean EIGENSERV;
		/// <summary>
		/// NEGALLES : Prijzen negeren
		/// </summary>
		public FieldBoolean NEGALLES;
		/// <summary>
		/// ONLSERVER : aantal uren naar onze server
		/// </summary>
		public FieldInteger ONLSERVER;
		/// <summary>
		/// ONLSERMIG : aantal uren naar onze server voor migratie
		/// </summary>
		public FieldInteger ONLSERMIG;
		/// <summary>
		/// MIGUREN : Migratie uren per machine
		/// </summary>
		public FieldInteger MIGUREN;
		/// <summary>
		/// NIEUWEMANTEL Nieuwe mantel overeenkomst aflopend per 1 jaar van startdatum DATUM 
		/// </summary>
		public FieldBoolean NIEUWEMANTEL;
		/// <summary>
		/// The PROBID index is non-unique and there is no primary key, so one ticket can have
		/// several quotation rows, for example one per OFFERTENR.
		/// </summary>
		public IndexBTree _PROBID;
		
		// -----------------------------------------------------
		public COMMOFFERTEINFO() { Name = "COMMOFFERTEINFO"; }

		/// <summary>
		/// Het initiëren van alle velden van "COMMOFFERTEINFO"
		/// </summary>
		/// <remarks>
		/// Niet gebruiken in apllicaties
		/// </remarks>
		public override void InitFields()
		{
			this.PROBID = Long("PROBID", default! /* DefaultValue */, null, false);
			// The address and contact fields are copies taken into the quotation. Later changes to
			// the source do not reach them.
			this.TITEL = String("TITEL", 30);
			this.LOCATIE = String("LOCATIE", 50);
			this.BEDRSNAAM = String("BEDRSNAAM", 100);
			this.ADRES = String("ADRES", 50);
			this.POSTBUS = String("POSTBUS", 50);
			this.POSTCODE = String("POSTCODE", 10);
			this.WOONPLAATS = String("WOONPLAATS", 50);
			this.AANHEFTIT = String("AANHEFTIT", 30);
			this.AKKRDTITEL = String("AKKRDTITEL", 30);
			this.CONTPERS = String("CONTPERS", 50);
			// CONTEMAIL holds only 30 characters, shorter than many email addresses, so longer
			// values will not fit.
			this.CONTEMAIL = String("CONTEMAIL", 30);
			this.OFFERTENR = Integer("OFFERTENR");
			this.DATUM = Date("DATUM");
			// KORTING is a double with 2 passed as the second argument, matching the two decimals
			// in its description; for example 12.5 means 12.5 percent off.
			this.KORTING = Double("KORTING", 2, null, null);
			this.PROGUREN = Integer("PROGUREN");
			this.MAATPRGUUR = Integer("MAATPRGUUR");
			// INGANGSDAT and HALVEMAAND belong together: per its description, HALVEMAAND marks a
			// start on the 15th.
			this.INGANGSDAT = Date("INGANGSDAT");
			// Only these flags get an explicit false default. NIEUWEMANTEL is created without a
			// default argument.
			this.HALVEMAAND = Boolean("HALVEMAAND", false); // default = false
			this.USERS = Integer("USERS");
			this.LOCMED = String("LOCMED", 30);
			this.AANTWEEK = Integer("AANTWEEK");
			this.AANTWEKEN = Integer("AANTWEKEN");
			this.URENDAG = Integer("URENDAG");
			this.ADSUSERS = Integer("ADSUSERS");
			this.ADSUPUSER = Integer("ADSUPUSER");
			this.OUDEVERSIE = String("OUDEVERSIE", 20);
			this.NEWVERSIE = String("NEWVERSIE", 20);
			// TAALKEUZE is a plain integer with no value list defined here.
			this.TAALKEUZE = Integer("TAALKEUZE");
			this.SAAS = Boolean("SAAS", false); // default = false
			this.SERVERKOST = Boolean("SERVERKOST", false); // default = false
			this.KORTING50 = Boolean("KORTING50", false); // default = false
			this.IMPKOSTEN = Boolean("IMPKOSTEN", false); // default = false
			this.MANTEL = Boolean("MANTEL", false); // default = false
			this.PRIJSOFF = Boolean("PRIJSOFF", false); // default = false
			this.SAASLIC = Boolean("SAASLIC", false); // default = false
			this.EIGENSERV = Boolean("EIGENSERV", false); // default = false
			this.NEGALLES = Boolean("NEGALLES", false); // default = false
			// ONLSERMIG is initialised before ONLSERVER, the reverse of the declaration order.
			// Both are ordinary fields, so the order has no effect.
			this.ONLSERMIG = Integer("ONLSERMIG");
			this.ONLSERVER = Integer("ONLSERVER");
			this.MIGUREN = Integer("MIGUREN");
			this.ADSMIGUSER = Integer("ADSMIGUSER");
			this.OUDMIGVERS = String("OUDMIGVERS", 20);
			this.NEWMIGVERS = String("NEWMIGVERS", 20);
			// NIEUWEMANTEL is described as a new framework agreement running one year from DATUM.
			// That period is not stored; it has to be worked out from DATUM.
			this.NIEUWEMANTEL = Boolean("NIEUWEMANTEL");

		}

		/// <summary>
		/// Het initiëren van alle indexen van "COMMOFFERTEINFO"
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
