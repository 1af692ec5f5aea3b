/*
 * Declares database table layouts through the Pelvirel metadata classes. Each class sets its table
 * Name in the constructor, creates its column objects in InitFields, and builds B-tree indexes in
 * InitIndexes. Three tables also add relations to HUB or DEBITEUR in InitRelations. Relations and
 * indexes use the field objects that InitFields assigns, so fields must exist before those methods
 * run. Six tables key rows by DEBNR plus a DAGNR or a DATE, while DEBEIND pairs two DEBNR values.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio {

	/// <summary>
	/// Holds per-DEBNR, per-DAGNR settings. It derives from the generic Table&lt;DEBDAG&gt;, as
	/// every class here that defines relations does.
	/// </summary>
	public class DEBDAG : Table<DEBDAG> {
		public FieldString DEBNR;
		public FieldInteger DAGNR;
		public FieldBoolean ZENDEKT;
		public FieldBoolean VERTREKDAG;
		public FieldBoolean FACTPRINT;
		public FieldString TRANSPTR;
		public FieldBoolean BESTVERTDG;
		public FieldTime VERTREKTD;
		public FieldString DEFDOOSLOC;
		public FieldString DEFKARLOC;
		public FieldString DEFLAADR;
		public FieldShort HUBCODE;
		/// <summary>
		/// Assigned only in InitRelations, so it stays null until that method has run.
		/// </summary>
		public Relation Hub;
		/// <summary>
		/// Opening and closing times come as numbered pairs 1 to 8. Each TIJDOPENn is paired with
		/// the TIJDDICHTn of the same number.
		/// </summary>
		public FieldTime TIJDOPEN1;
		public FieldTime VERWTBLOEM;
		public FieldTime VERWTPLANT;
		public FieldTime TIJDDICHT1;
		public FieldTime TIJDOPEN2;
		public FieldTime TIJDDICHT2;
		public FieldTime TIJDOPEN3;
		public FieldTime TIJDDICHT3;
		public FieldTime TIJDOPEN4;
		public FieldTime TIJDDICHT4;
		public FieldTime TIJDOPEN5;
		public FieldTime TIJDDICHT5;
		public FieldTime TIJDOPEN6;
		public FieldTime TIJDDICHT6;
		public FieldTime TIJDOPEN7;
		public FieldTime TIJDDICHT7;
		public FieldTime TIJDOPEN8;
		public FieldTime TIJDDICHT8;
		public FieldShort MINKOLLI;
		public FieldTime TIJDVOOR;
		public FieldString IKLANTVAN;
		public FieldTime PICKSTART;
		/// <summary>
		/// VERTREKTD has numbered companions 2 to 12, giving twelve time columns in total.
		/// </summary>
		public FieldTime VERTREKTD2;
		public FieldTime VERTREKTD3;
		public FieldTime VERTREKTD4;
		public FieldString TVORDERNR;
		public FieldShort TRANSPID;
		public FieldTime VERTREKTD5;
		public FieldTime VERTREKTD6;
		public FieldTime VERTREKTD7;
		public FieldTime VERTREKTD8;
		public FieldTime VERTREKTD9;
		public FieldTime VERTREKTD10;
		public FieldTime VERTREKTD11;
		public FieldTime VERTREKTD12;
		public FieldBoolean ISVROEG;
		public FieldBoolean BESTACT;
		public FieldString UNITCOD;
		public FieldString LadingDragerVerdDeb;
		public FieldString FUSTVERDEB;
		public FieldTime VerwerkTijd;
		public FieldTime VerwerkTijdTuinPlant;
		public FieldTime VerwerkTijdDeco;
		public FieldBoolean VerwerkTijdOptellen;
		public FieldBoolean VerwerkTijdBloemOptellen;
		public FieldBoolean VerwerkTijdPlantOptellen;
		public FieldBoolean VerwerkTijdTuinPlantOptellen;
		public FieldBoolean VerwerkTijdDecoratieOptellen;
		public FieldInteger BestelKoppOrdDatCorrectie;
		public FieldInteger DebEmailMessageExtraDagen;
		public FieldTime LosTijdVan;
		public FieldTime LosTijdTot;
		public FieldInteger BestelActueelCorrectieDagen;
		public FieldInteger AantalLeverDagen;
		public FieldInteger VertrekDagTijdenKey;
		public FieldString LadingDrager;
		/// <summary>
		/// Index handles assigned in InitIndexes; each one names the DAGNR column.
		/// </summary>
		public IndexBTree _DEBNR;
		public IndexBTree _DAGKAR;
		public IndexBTree _DAGBESTACT;

		public DEBDAG() {
			Name = "DEBDAG";
			// Passes false, null and a SQL-style condition that limits rows to debnr values
			// present in _debnrs.
			SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
		}

		/// <summary>
		/// The composite key (DEBNR, DAGNR) is the same column pair as the _DEBNR index, so a row
		/// is unique per DEBNR and day number.
		/// </summary>
		public override Field[] GetPrimaryKey() => [DEBNR, DAGNR];

		public override void InitRelations() {
			// Only source keys are given, mapping HUBCODE to HUB. DEBEIND names its target keys
			// explicitly.
			Hub = RelationToOne<HUB>("Hub").WithSourceKeys(HUBCODE);
		}

		public override void InitFields() {
			// DEBNR is declared with length 6 here and in every other table below, so values
			// compare alike across them.
			DEBNR = String("DEBNR", 6);
			DAGNR = Integer("DAGNR");
			ZENDEKT = Boolean("ZENDEKT");
			VERTREKDAG = Boolean("VERTREKDAG");
			FACTPRINT = Boolean("FACTPRINT");
			TRANSPTR = String("TRANSPTR", 6);
			BESTVERTDG = Boolean("BESTVERTDG");
			VERTREKTD = Time("VERTREKTD");
			DEFDOOSLOC = String("DEFDOOSLOC", 20);
			DEFKARLOC = String("DEFKARLOC", 20);
			DEFLAADR = String("DEFLAADR", 20);
			// A Short column, and the sole source key of the Hub relation. Changing its type or
			// name affects that relation.
			HUBCODE = Short("HUBCODE");
			TIJDOPEN1 = Time("TIJDOPEN1");
			VERWTBLOEM = Time("VERWTBLOEM");
			VERWTPLANT = Time("VERWTPLANT");
			TIJDDICHT1 = Time("TIJDDICHT1");
			TIJDOPEN2 = Time("TIJDOPEN2");
			TIJDDICHT2 = Time("TIJDDICHT2");
			TIJDOPEN3 = Time("TIJDOPEN3");
			TIJDDICHT3 = Time("TIJDDICHT3");
			TIJDOPEN4 = Time("TIJDOPEN4");
			TIJDDICHT4 = Time("TIJDDICHT4");
			TIJDOPEN5 = Time("TIJDOPEN5");
			TIJDDICHT5 = Time("TIJDDICHT5");
			TIJDOPEN6 = Time("TIJDOPEN6");
			TIJDDICHT6 = Time("TIJDDICHT6");
			TIJDOPEN7 = Time("TIJDOPEN7");
			TIJDDICHT7 = Time("TIJDDICHT7");
			TIJDOPEN8 = Time("TIJDOPEN8");
			TIJDDICHT8 = Time("TIJDDICHT8");
			MINKOLLI = Short("MINKOLLI");
			TIJDVOOR = Time("TIJDVOOR");
			IKLANTVAN = String("IKLANTVAN", 6);
			PICKSTART = Time("PICKSTART");
			VERTREKTD2 = Time("VERTREKTD2");
			VERTREKTD3 = Time("VERTREKTD3");
			VERTREKTD4 = Time("VERTREKTD4");
			TVORDERNR = String("TVORDERNR", 10);
			TRANSPID = Short("TRANSPID");
			VERTREKTD5 = Time("VERTREKTD5");
			VERTREKTD6 = Time("VERTREKTD6");
			VERTREKTD7 = Time("VERTREKTD7");
			VERTREKTD8 = Time("VERTREKTD8");
			VERTREKTD9 = Time("VERTREKTD9");
			VERTREKTD10 = Time("VERTREKTD10");
			VERTREKTD11 = Time("VERTREKTD11");
			VERTREKTD12 = Time("VERTREKTD12");
			ISVROEG = Boolean("ISVROEG");
			BESTACT = Boolean("BESTACT");
			UNITCOD = String("UNITCOD", 6);
			LadingDragerVerdDeb = String("LadingDragerVerdDeb", 6);
			FUSTVERDEB = String("FUSTVERDEB", 6);
			VerwerkTijd = Time("VerwerkTijd");
			VerwerkTijdTuinPlant = Time("VerwerkTijdTuinPlant");
			VerwerkTijdDeco = Time("VerwerkTijdDeco");
			VerwerkTijdOptellen = Boolean("VerwerkTijdOptellen");
			VerwerkTijdBloemOptellen = Boolean("VerwerkTijdBloemOptellen");
			VerwerkTijdPlantOptellen = Boolean("VerwerkTijdPlantOptellen");
			VerwerkTijdTuinPlantOptellen = Boolean("VerwerkTijdTuinPlantOptellen");
			VerwerkTijdDecoratieOptellen = Boolean("VerwerkTijdDecoratieOptellen");
			BestelKoppOrdDatCorrectie = Integer("BestelKoppOrdDatCorrectie");
			DebEmailMessageExtraDagen = Integer("DebEmailMessageExtraDagen");
			LosTijdVan = Time("LosTijdVan");
			LosTijdTot = Time("LosTijdTot");
			BestelActueelCorrectieDagen = Integer("BestelActueelCorrectieDagen");
			AantalLeverDagen = Integer("AantalLeverDagen");
			VertrekDagTijdenKey = Integer("VertrekDagTijdenKey");
			LadingDrager = String("LadingDrager", 6);
		}

		public override void InitIndexes() {
			_DEBNR = Index("DEBNR")._(DEBNR)._(DAGNR);
			// Leads with DAGNR, so lookups by day number alone can use it. DEFKARLOC is the second
			// key part.
			_DAGKAR = Index("DAGKAR")._(DAGNR)._(DEFKARLOC);
			// Also leads with DAGNR, here paired with the BESTACT flag.
			_DAGBESTACT = Index("DAGBESTACT")._(DAGNR)._(BESTACT);
		}

	}

	/// <summary>
	/// Holds one INETDEBNR per (DEBNR, DAGNR). It has no relations, so it derives from plain Table.
	/// </summary>
	public class DEBDAGINEV : Table {
		public FieldString DEBNR;
		public FieldInteger DAGNR;
		public FieldString INETDEBNR;
		public IndexBTree _DEBNR;

		public DEBDAGINEV() {
			Name = "DEBDAGINEV";
		}

		public override void InitFields() {
			DEBNR = String("DEBNR", 6);
			DAGNR = Integer("DAGNR");
			INETDEBNR = String("INETDEBNR", 6);
		}

		public override void InitIndexes() {
			// Key pair matches DEBDAG's primary key columns.
			_DEBNR = Index("DEBNR")._(DEBNR)._(DAGNR);
		}

	}

	/// <summary>
	/// Keyed by date instead of day number, carrying TRANSPID. DEBDAG has a column of the same
	/// name.
	/// </summary>
	public class DEBDAT : Table {
		public FieldString DEBNR;
		public FieldDate DATE;
		public FieldShort TRANSPID;
		public IndexBTree _DEBNR;

		public DEBDAT() {
			Name = "DEBDAT";
		}

		public override void InitFields() {
			DEBNR = String("DEBNR", 6);
			DATE = Date("DATE");
			TRANSPID = Short("TRANSPID");
		}

		public override void InitIndexes() {
			_DEBNR = Index("DEBNR")._(DEBNR)._(DATE);
		}

	}

	/// <summary>
	/// Date-keyed counterpart holding HUBCODE. Like DEBDAG it relates to HUB, so it uses the
	/// generic base.
	/// </summary>
	public class DEBDATHUB : Table<DEBDATHUB> {
		public FieldString DEBNR;
		public FieldDate DATE;
		public FieldShort HUBCODE;
		public IndexBTree _DEBNR;
		public Relation Hub;

		public DEBDATHUB() {
			Name = "DEBDATHUB";
		}

		public override void InitRelations() {
			// Uses the HUBCODE field created in InitFields, with the same single source key
			// mapping as DEBDAG.Hub.
			Hub = RelationToOne<HUB>("Hub").WithSourceKeys(HUBCODE);
		}

		public override void InitFields() {
			DEBNR = String("DEBNR", 6);
			DATE = Date("DATE");
			HUBCODE = Short("HUBCODE");
		}

		public override void InitIndexes() {
			_DEBNR = Index("DEBNR")._(DEBNR)._(DATE);
		}

	}

	/// <summary>
	/// Date-keyed table carrying INETDEBNR, the same column DEBDAGINEV holds per day number.
	/// </summary>
	public class DEBDATINEV : Table {
		public FieldString DEBNR;
		public FieldDate DATE;
		public FieldString INETDEBNR;
		public IndexBTree _DEBNR;

		public DEBDATINEV() {
			Name = "DEBDATINEV";
		}

		public override void InitFields() {
			DEBNR = String("DEBNR", 6);
			DATE = Date("DATE");
			INETDEBNR = String("INETDEBNR", 6);
		}

		public override void InitIndexes() {
			_DEBNR = Index("DEBNR")._(DEBNR)._(DATE);
		}

	}

	/// <summary>
	/// Date-keyed table carrying TRANSPTR, a column DEBDAG also declares with length 6.
	/// </summary>
	public class DEBDATPTR : Table {
		public FieldString DEBNR;
		public FieldDate DATE;
		public FieldString TRANSPTR;
		public IndexBTree _DEBNR;

		public DEBDATPTR() {
			Name = "DEBDATPTR";
		}

		public override void InitFields() {
			DEBNR = String("DEBNR", 6);
			DATE = Date("DATE");
			TRANSPTR = String("TRANSPTR", 6);
		}

		public override void InitIndexes() {
			_DEBNR = Index("DEBNR")._(DEBNR)._(DATE);
		}

	}

	/// <summary>
	/// Links a DEBNR to a SUBDEBNR, with both sides pointing at DEBITEUR rows.
	/// </summary>
	public class DEBEIND : Table<DEBEIND> {
		/// <summary>
		/// Not public, unlike SubDebiteur, so only this class can reach it.
		/// </summary>
		Relation HoofdDebiteur;
		public Relation SubDebiteur;
		public FieldString DEBNR;
		public FieldString SUBDEBNR;
		public IndexBTree _SUB;
		public IndexBTree _DEBNR;

		public DEBEIND() {
			Name = "DEBEIND";
		}

		public override void InitRelations() {
			// Both relations target DEBITEUR.DEBNR. They differ only in whether DEBNR or SUBDEBNR
			// is the source key.
			HoofdDebiteur = RelationToOne<DEBITEUR>("HoofdDebiteur").WithTargetKeys(l => l.DEBNR).WithSourceKeys(DEBNR);
			SubDebiteur = RelationToOne<DEBITEUR>("SubDebiteur").WithTargetKeys(l => l.DEBNR).WithSourceKeys(SUBDEBNR);
		}

		public override Field[] GetPrimaryKey() {
			// A pair can appear once, but one DEBNR may have many SUBDEBNR values and vice versa.
			return [DEBNR, SUBDEBNR];
		}

		public override void InitFields() {
			DEBNR = String("DEBNR", 6);
			SUBDEBNR = String("SUBDEBNR", 6);
		}

		public override void InitIndexes() {
			// Single-column index on SUBDEBNR, for lookups from the sub side without knowing
			// DEBNR.
			_SUB = Index("SUB")._(SUBDEBNR);
			// The first key part is an expression over row r, not the raw column. DEBNR is passed
			// through TRIM and then PADL with width 6, which matches the field length. SUBDEBNR
			// follows as the raw column.
			_DEBNR = Index("DEBNR")._(r => PADL(TRIM(DEBNR[r]), 6))._(SUBDEBNR);
		}
	}
}
