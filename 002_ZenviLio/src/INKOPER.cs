/*
 * Defines the schema of the INKOPER table: the constructor sets the table name, InitFields creates
 * the typed column objects, InitIndexes builds six B-tree indexes over them, and InitRelations
 * links DEBNR to the DEBITEUR table. InitIndexes and InitRelations both read field members that
 * only InitFields assigns, so they depend on it running before them. Several names are kept in
 * constants that serve as both a column name and an index name, so changing one of those constants
 * renames both.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq;

        #pragma warning disable CS8618, CS0649, CS8625

        namespace ZenviLio
        {
        	public partial class INKOPER : Table<INKOPER>
        	{

        		/// <summary>
        		/// Assigned in InitRelations, not InitFields. It is a to-one link from this row's
        		/// DEBNR to the DEBNR column of DEBITEUR.
        		/// </summary>
        		public Relation Debiteur;

        		/// <summary>
        		/// Length 6. It is the leading part of four indexes: INKOPERNR, PLAATVEIL,
        		/// PLTVEILZET and PLTZET.
        		/// </summary>
        		public FieldString INKOPERNR;

        		public FieldString VOORCOD;

        		/// <summary>
        		/// Leads the KOPERNR index and is the second part of PLAATVEIL and PLTVEILZET.
        		/// </summary>
        		public FieldString VEILCOD;

        		public FieldString SUBNR;

        		public FieldDouble OPSLAGPERC;

        		public FieldString INKOPERTXT;

        		public FieldBoolean INKNEG;

        		public FieldInteger OPSLAGCENT;

        		public FieldString ZETELNR;

        		public FieldBoolean ARTGRPSTAF;

        		public FieldBoolean FUSTTRANS;

        		public FieldBoolean INKISVERK;

        		/// <summary>
        		/// The only column used as a relation key here; the three other 6-character
        		/// debtor-number columns have no relation.
        		/// </summary>
        		public FieldString DEBNR;

        		public FieldString KLOKNR;

        		public FieldInteger STAFFELKEY;

        		public FieldBoolean ARTSORTOP;

        		public FieldBoolean FUSTKOSTEN;

        		/// <summary>
        		/// Its column name comes from KoperNr_Index, and it is the second part of that
        		/// index after VEILCOD.
        		/// </summary>
        		public FieldInteger KOPERNR;

        		public FieldBoolean VEILSTAF;

        		public FieldBoolean VEILPRSINCL;

        		public FieldBoolean CALCEMFUST;

        		public FieldString LEVCOD;

        		public FieldString VOORCODPL;

        		public FieldShort SKIPHISTO;

        		public FieldDouble PARTIJHEF;

        		public FieldBoolean PHROUNDUP;

        		public FieldDouble SPOEDHEF;

        		public FieldInteger UNIQUEID;

        		public FieldBoolean SNDEKTCOPY;

        		public FieldString EINDPRSVAL;

        		public FieldBoolean HIDEPARTIJ;

        		public FieldString COMMVRD;

        		public FieldShort COMMWIJZE;

        		public FieldDouble OPSLAGBEDR;

        		public FieldBoolean NOARTGRPOP;

        		public FieldBoolean INCLRNDUP;

        		public FieldInteger INHOPSLAG;

        		public FieldDouble TRANSHEF;

        		public FieldDouble PROMHEF;

        		public FieldDouble CCHEF;

        		public FieldBoolean HUURMEERM;

        		public FieldBoolean USETHEFSI;

        		public FieldBoolean USEPHEFSI;

        		public FieldDouble INKLIMIET;

        		public FieldDate INKLIMDAT;

        		public FieldBoolean OPROND2;

        		public FieldString VEILMAIL;

        		public FieldBoolean XVINKBLOEM;

        		public FieldBoolean XVINKPLANT;

        		public FieldBoolean FLORSTAF;

        		public FieldBoolean KOA;

        		public FieldBoolean DTM97ORDNR;

        		public FieldInteger DTM97TYPE;

        		public FieldShort KWEKERBARC;

        		public FieldString PLANTDEBNR;

        		public FieldDouble BLOEMBEDR;

        		public FieldDouble BLOEMPERC;

        		public FieldDouble PLANTBEDR;

        		public FieldDouble PLANTPERC;

        		/// <summary>
        		/// The only boolean column with an index of its own, which shares its name through
        		/// UitsluitenFloriCast_Index.
        		/// </summary>
        		public FieldBoolean UitsluitenFloriCast;

        		public FieldBoolean VerdeelInkPrijsViaVerkPrijs;

        		public FieldString EMAIL;

        		public FieldInteger HandlingAantalPerBos;

        		public FieldBoolean HandlingInhoudBerekenen;

        		public FieldDouble HandlingPrijsOpslag;

        		public FieldString VoorraadCodeTuinPlanten;

        		public FieldString VoorraadCodeDecoratie;

        		public FieldString TUINPLANTDEBNR;

        		public FieldString DECORATIEDEBNR;

        		public FieldBoolean VerkoopIsInkoop;

        		public FieldString EktInkoopPrijsConfig;

        		public FieldString HandlingFustcode;

        		public FieldInteger HandlingOpslagStaffelKey;

        		/// <summary>
        		/// Declared with length 2, the same length as INKOPERNR in INKOPERS. INKOPERNR here
        		/// is 6.
        		/// </summary>
        		public FieldString InkopersNr;

        		public FieldBoolean InhoudOpslagOokVoorVerkoopPrijs;

        		public FieldBoolean EktBinnenmelden;

        		public FieldString PartijDatTijdSchemaKey;

        		public FieldString EktVerkoopPrijsConfig;

        		public FieldString EktPreInkoopPrijsConfig;

        		public FieldDouble VolumeSteelOpslagBedrag;

        		public FieldBoolean GebruikVolumeOpslagFallback;

        		public INKOPER() {
        			Name = "INKOPER";
        		}

        		/// <summary>
        		/// InkoperNr_Index, KoperNr_Index and UitsluitenFloriCast_Index are each used both
        		/// as a column name in InitFields and as an index name in InitIndexes. The other
        		/// three constants name indexes only.
        		/// </summary>
        		public const string InkoperNr_Index = "INKOPERNR";

        		public const string KoperNr_Index = "KOPERNR";

        		public const string PlaatVeil_Index = "PLAATVEIL";

        		public const string PlaatVeilZetelNr_Index = "PLTVEILZET";

        		public const string UitsluitenFloriCast_Index = "UitsluitenFloriCast";

        		public const string PlaatZetenNr_Index = "PLTZET";

        		/// <summary>
        		/// Assigns every field member used by InitIndexes and InitRelations, so it has to
        		/// run before either of them.
        		/// </summary>
        		public override void InitFields()
        		{
        			INKOPERNR = String(InkoperNr_Index, 6);
        			VOORCOD = String("VOORCOD", 6);
        			// VEILCOD, SUBNR, ZETELNR and KLOKNR take an extra empty-string argument that
        			// no other String column here passes.
        			VEILCOD = String("VEILCOD", 6, "");
        			SUBNR = String("SUBNR", 2, "");
        			OPSLAGPERC = Double("OPSLAGPERC", 2);
        			INKOPERTXT = String("INKOPERTXT", 30);
        			INKNEG = Boolean("INKNEG");
        			OPSLAGCENT = Integer("OPSLAGCENT");
        			ZETELNR = String("ZETELNR", 4, "");
        			ARTGRPSTAF = Boolean("ARTGRPSTAF");
        			FUSTTRANS = Boolean("FUSTTRANS");
        			INKISVERK = Boolean("INKISVERK");
        			DEBNR = String("DEBNR", 6);
        			KLOKNR = String("KLOKNR", 2, "");
        			STAFFELKEY = Integer("STAFFELKEY");
        			ARTSORTOP = Boolean("ARTSORTOP");
        			FUSTKOSTEN = Boolean("FUSTKOSTEN");
        			// The only Integer column created with an explicit second argument, 0.
        			KOPERNR = Integer(KoperNr_Index, 0);
        			// VEILSTAF passes true and GebruikVolumeOpslagFallback passes false as a
        			// second argument; every other Boolean column gives only its name.
        			VEILSTAF = Boolean("VEILSTAF", true);
        			VEILPRSINCL = Boolean("VEILPRSINCL");
        			CALCEMFUST = Boolean("CALCEMFUST");
        			LEVCOD = String("LEVCOD", 6);
        			VOORCODPL = String("VOORCODPL", 6);
        			SKIPHISTO = Short("SKIPHISTO");
        			PARTIJHEF = Double("PARTIJHEF", 2);
        			PHROUNDUP = Boolean("PHROUNDUP");
        			SPOEDHEF = Double("SPOEDHEF", 2);
        			UNIQUEID = Integer("UNIQUEID");
        			SNDEKTCOPY = Boolean("SNDEKTCOPY");
        			EINDPRSVAL = String("EINDPRSVAL", 6);
        			HIDEPARTIJ = Boolean("HIDEPARTIJ");
        			COMMVRD = String("COMMVRD", 6);
        			COMMWIJZE = Short("COMMWIJZE");
        			OPSLAGBEDR = Double("OPSLAGBEDR", 2);
        			NOARTGRPOP = Boolean("NOARTGRPOP");
        			INCLRNDUP = Boolean("INCLRNDUP");
        			INHOPSLAG = Integer("INHOPSLAG");
        			INKLIMIET = Double("INKLIMIET", 2);
        			TRANSHEF = Double("TRANSHEF", 2);
        			PROMHEF = Double("PROMHEF", 2);
        			CCHEF = Double("CCHEF", 2);
        			HUURMEERM = Boolean("HUURMEERM");
        			USETHEFSI = Boolean("USETHEFSI");
        			USEPHEFSI = Boolean("USEPHEFSI");
        			INKLIMDAT = Date("INKLIMDAT");
        			OPROND2 = Boolean("OPROND2");
        			VEILMAIL = String("VEILMAIL", 100);
        			XVINKBLOEM = Boolean("XVINKBLOEM");
        			XVINKPLANT = Boolean("XVINKPLANT");
        			FLORSTAF = Boolean("FLORSTAF");
        			KOA = Boolean("KOA");
        			DTM97ORDNR = Boolean("DTM97ORDNR");
        			DTM97TYPE = Integer("DTM97TYPE");
        			KWEKERBARC = Short("KWEKERBARC");
        			PLANTDEBNR = String("PLANTDEBNR", 6);
        			BLOEMBEDR = Double("BLOEMBEDR", 2);
        			BLOEMPERC = Double("BLOEMPERC", 2);
        			PLANTBEDR = Double("PLANTBEDR", 2);
        			PLANTPERC = Double("PLANTPERC", 2);
        			UitsluitenFloriCast = Boolean(UitsluitenFloriCast_Index);
        			VerdeelInkPrijsViaVerkPrijs = Boolean("VerdeelInkPrijsViaVerkPrijs");
        			EMAIL = String("EMAIL", 200);
        			HandlingAantalPerBos = Integer("HandlingAantalPerBos");
        			HandlingInhoudBerekenen = Boolean("HandlingInhoudBerekenen");
        			// HandlingPrijsOpslag and VolumeSteelOpslagBedrag pass 3 to Double, where
        			// every other Double column passes 2.
        			HandlingPrijsOpslag = Double("HandlingPrijsOpslag", 3);
        			VoorraadCodeTuinPlanten = String("VoorraadCodeTuinPlanten", 6);
        			VoorraadCodeDecoratie = String("VoorraadCodeDecoratie", 6);
        			TUINPLANTDEBNR = String("TUINPLANTDEBNR", 6);
        			DECORATIEDEBNR = String("DECORATIEDEBNR", 6);
        			VerkoopIsInkoop = Boolean("VerkoopIsInkoop");
        			EktInkoopPrijsConfig = String("EktInkoopPrijsConfig", 100);
        			HandlingFustcode = String("HandlingFustcode", 6);
        			HandlingOpslagStaffelKey = Integer("HandlingOpslagStaffelKey");
        			InkopersNr = String("InkopersNr", 2);
        			InhoudOpslagOokVoorVerkoopPrijs = Boolean("InhoudOpslagOokVoorVerkoopPrijs");
        			EktBinnenmelden = Boolean("EktBinnenmelden");
        			PartijDatTijdSchemaKey = String("PartijDatTijdSchemaKey", 6);
        			EktPreInkoopPrijsConfig = String("EktPreInkoopPrijsConfig", 100);
        			EktVerkoopPrijsConfig = String("EktVerkoopPrijsConfig", 100);
        			VolumeSteelOpslagBedrag = Double("VolumeSteelOpslagBedrag", 3);
        			GebruikVolumeOpslagFallback = Boolean("GebruikVolumeOpslagFallback", false);
        		}

        		public IndexBTree _INKOPERNR;

        		public IndexBTree _KOPERNR;

        		public IndexBTree _PLAATVEIL;

        		public IndexBTree _PLTVEILZET;

        		public IndexBTree _UitsluitenFloriCast;

        		public IndexBTree _PLTZET;

        		public override void InitIndexes()
        		{
        			// Built from per-row expressions instead of field references. Each part is
        			// trimmed and then given to PADL with the width that InitFields declares for
        			// that field: 6 for INKOPERNR, 2 for SUBNR, 2 for KLOKNR and 4 for ZETELNR.
        			// Changing a field length therefore needs the matching change here.
        			_INKOPERNR = Index(InkoperNr_Index)
        				._(r => PADL(TRIM(INKOPERNR[r]), 6))
        				._(r => PADL(TRIM(SUBNR[r]), 2))
        				._(r => PADL(TRIM(KLOKNR[r]), 2))
        				._(r => PADL(TRIM(ZETELNR[r]), 4))
        			;
        			// VEILCOD comes first and KOPERNR second, so lookups on this index are grouped
        			// by VEILCOD.
        			_KOPERNR = Index(KoperNr_Index)
        				.Field(VEILCOD)
        				.Field(KOPERNR);
        			// VEILCOD is added with an extra false argument that no other index part here
        			// uses.
        			_PLAATVEIL = Index(PlaatVeil_Index)
        				.Field(INKOPERNR)
        				.Field(VEILCOD, false)
        			;
        			// Holds the same two leading fields as PLAATVEIL and appends ZETELNR, though
        			// without the false argument on VEILCOD.
        			_PLTVEILZET = Index(PlaatVeilZetelNr_Index)
        				.Field(INKOPERNR)
        				.Field(VEILCOD)
        				.Field(ZETELNR)
        			;
        			_UitsluitenFloriCast = Index(UitsluitenFloriCast_Index)
        				.Field(UitsluitenFloriCast);
        			// Skips VEILCOD, pairing INKOPERNR directly with ZETELNR.
        			_PLTZET = Index(PlaatZetenNr_Index)
        				.Field(INKOPERNR)
        				.Field(ZETELNR)
        			;
        		}

        		public override void InitRelations() {
        			// Matches this table's DEBNR to DEBITEUR's DEBNR, one source key to one target
        			// key. It reads the DEBNR member that InitFields sets.
        			Debiteur = RelationToOne<DEBITEUR>("Debiteur")
        				.WithSourceKeys(DEBNR)
        				.WithTargetKeys(a => a.DEBNR)
        			;

        		}

        	}
        }
#pragma warning restore CS8618, CS0649, CS8625
