/*
 * Describes the schema of the DEBINETB table for the Pelvirel.Data.Meta table framework: one
 * public field object per column, plus three B-tree indexes built over those columns. The
 * constructor only names the table and sets an export filter. InitFields then creates every column
 * object, and InitIndexes composes index keys from those same objects. InitIndexes reads the field
 * members directly, so it depends on InitFields having assigned them first; otherwise the index
 * parts would be built from null fields. The class holds no row data itself; row values are read
 * through the field objects by a row argument, as in DEBNR[r].
 */
using System;
using System.Linq;

using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio {
	public class DEBINETB : Pelvirel.Data.Meta.Table<DEBINETB> {
		public Pelvirel.Data.Meta.FieldString DEBNR;
		public Pelvirel.Data.Meta.FieldString BESTCOD;
		public Pelvirel.Data.Meta.FieldString TOEGANG;
		public Pelvirel.Data.Meta.FieldString READONLY;
		public Pelvirel.Data.Meta.FieldString ADDART;
		public Pelvirel.Data.Meta.FieldDouble OPSLAGPERC;
		public Pelvirel.Data.Meta.FieldDouble OPSLAGPERCU;
		public Pelvirel.Data.Meta.FieldString BESTSUB;
		public Pelvirel.Data.Meta.FieldInteger DAGEN;
		public Pelvirel.Data.Meta.FieldInteger TIJDKEY;
		public Pelvirel.Data.Meta.FieldInteger STAFFELKEY;
		public Pelvirel.Data.Meta.FieldBoolean INKPRIJS;
		public Pelvirel.Data.Meta.FieldBoolean PERKOLLI;
		public Pelvirel.Data.Meta.FieldBoolean GEENCOLLI;
		public Pelvirel.Data.Meta.FieldDouble PREPERC;
		public Pelvirel.Data.Meta.FieldInteger PRDGN;
		public Pelvirel.Data.Meta.FieldTime EINDTIJD;
		public Pelvirel.Data.Meta.FieldDouble OPSLAGBEDR;
		public Pelvirel.Data.Meta.FieldBoolean VERTREKMA;
		public Pelvirel.Data.Meta.FieldBoolean VERTREKDI;
		public Pelvirel.Data.Meta.FieldBoolean VERTREKWO;
		public Pelvirel.Data.Meta.FieldBoolean VERTREKDO;
		public Pelvirel.Data.Meta.FieldBoolean VERTREKVR;
		public Pelvirel.Data.Meta.FieldBoolean VERTREKZA;
		public Pelvirel.Data.Meta.FieldBoolean VERTREKZO;
		public Pelvirel.Data.Meta.FieldInteger VERTREKMAO;
		public Pelvirel.Data.Meta.FieldInteger VERTREKDIO;
		public Pelvirel.Data.Meta.FieldInteger VERTREKWOO;
		public Pelvirel.Data.Meta.FieldInteger VERTREKDOO;
		public Pelvirel.Data.Meta.FieldInteger VERTREKVRO;
		public Pelvirel.Data.Meta.FieldInteger VERTREKZAO;
		public Pelvirel.Data.Meta.FieldInteger VERTREKZOO;
		public Pelvirel.Data.Meta.FieldBoolean DEFVISIBLE;
		public Pelvirel.Data.Meta.FieldDouble OPBEDUSR;
		public Pelvirel.Data.Meta.FieldShort OPENDAGKEY;
		public Pelvirel.Data.Meta.FieldString BOEKDEB;
		public Pelvirel.Data.Meta.FieldInteger BESTCOPYDG;
		public Pelvirel.Data.Meta.FieldString VOORCOD;
		public Pelvirel.Data.Meta.FieldShort VERTROSTKEY;
		public Pelvirel.Data.Meta.FieldBoolean ARTGRPOPSL;
		public Pelvirel.Data.Meta.FieldBoolean USESTOPSLA;
		public Pelvirel.Data.Meta.FieldBoolean FIXEDNULPRIJS;
		public Pelvirel.Data.Meta.FieldBoolean MagBestellijstAutoMailen;
		public Pelvirel.Data.Meta.FieldDouble OpslagPreCent;
		public Pelvirel.Data.Meta.FieldBoolean PERVE;
		public Pelvirel.Data.Meta.FieldBoolean Aanvoer;
		public Pelvirel.Data.Meta.FieldShort BesDagKey;
		public Pelvirel.Data.Meta.FieldInteger PrijsConfigBasisPrijsType;
		public Pelvirel.Data.Meta.FieldInteger PriceModificationCategory;
		public Pelvirel.Data.Meta.FieldBoolean PrijsConfigExtraPrijs1Prijsgroep;
		public Pelvirel.Data.Meta.FieldBoolean PrijsConfigExtraPrijs2Prijsgroep;
		public Pelvirel.Data.Meta.FieldBoolean PrijsConfigGebrokenColliPrijsPrijsgroep;
		public Pelvirel.Data.Meta.FieldInteger StaffelTypeOpslagKey;
		public Pelvirel.Data.Meta.FieldString TransporteurCode;
		public Pelvirel.Data.Meta.FieldBoolean TransportKostenBlokkeren;
		public Pelvirel.Data.Meta.FieldBoolean EstDelDat;
		public Pelvirel.Data.Meta.FieldString StandaardLadingdrager;
		public Pelvirel.Data.Meta.FieldDouble VolumedragerOpslag;
		public Pelvirel.Data.Meta.FieldBoolean VolumedragerOpslagVolumeHanteren;
		public Pelvirel.Data.Meta.FieldBoolean MinKolliNegeren;
		public Pelvirel.Data.Meta.FieldDouble VolumeKiloSteelOpslag;
		public Pelvirel.Data.Meta.FieldInteger MinDaysForOrderingFromToday;
		public Pelvirel.Data.Meta.FieldBoolean MinDaysForOrderingFromTodayOverridden;
		public Pelvirel.Data.Meta.IndexBTree _DEBNR;
		public Pelvirel.Data.Meta.IndexBTree _BESTSUB;
		public Pelvirel.Data.Meta.IndexBTree _BESTCOD;
		public DEBINETB() {
			Name = "DEBINETB";
			// The third argument is an SQL-style condition that keeps only rows whose debnr also
			// appears in _debnrs. DEBINETBA passes the identical clause, so both tables are
			// narrowed to the same set of DEBNR values.
			SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
		}
		/// <summary>
		/// Each call pairs a member with the column name it is registered under, always spelled the
		/// same as the member. String columns pass 6 as their second argument, or 8 for ARTGRPCOD
		/// in DEBINETBA. Adding a column means declaring the member above and assigning it here,
		/// before InitIndexes uses it.
		/// </summary>
		public override void InitFields() {
			DEBNR = String("DEBNR", 6, null, null);
			BESTCOD = String("BESTCOD", 6, null, null);
			TOEGANG = String("TOEGANG", 1, null, null);
			READONLY = String("READONLY", 1, null, null);
			ADDART = String("ADDART", 1, null, null);
			OPSLAGPERC = Double("OPSLAGPERC", 2, null, null);
			OPSLAGPERCU = Double("OPSLAGPERCU", 2, null, null);
			// BESTSUB is the only column in this table given a non-null third argument: six
			// spaces, which fills its full width of 6. Every other column passes null there.
			BESTSUB = String("BESTSUB", 6, "      ", null);
			DAGEN = Integer("DAGEN", null, null, null);
			TIJDKEY = Integer("TIJDKEY", null, null, null);
			STAFFELKEY = Integer("STAFFELKEY", null, null, null);
			INKPRIJS = Boolean("INKPRIJS", null, null);
			PERKOLLI = Boolean("PERKOLLI", null, null);
			GEENCOLLI = Boolean("GEENCOLLI", null, null);
			PREPERC = Double("PREPERC", 2, null, null);
			PRDGN = Integer("PRDGN", null, null, null);
			EINDTIJD = Time("EINDTIJD", null);
			OPSLAGBEDR = Double("OPSLAGBEDR", 2, null, null);
			// These seven Boolean columns pair with the seven Integer columns that follow. Each
			// Integer column has the same name with an O appended, for example VERTREKMA and
			// VERTREKMAO.
			VERTREKMA = Boolean("VERTREKMA", null, null);
			VERTREKDI = Boolean("VERTREKDI", null, null);
			VERTREKWO = Boolean("VERTREKWO", null, null);
			VERTREKDO = Boolean("VERTREKDO", null, null);
			VERTREKVR = Boolean("VERTREKVR", null, null);
			VERTREKZA = Boolean("VERTREKZA", null, null);
			VERTREKZO = Boolean("VERTREKZO", null, null);
			VERTREKMAO = Integer("VERTREKMAO", null, null, null);
			VERTREKDIO = Integer("VERTREKDIO", null, null, null);
			VERTREKWOO = Integer("VERTREKWOO", null, null, null);
			VERTREKDOO = Integer("VERTREKDOO", null, null, null);
			VERTREKVRO = Integer("VERTREKVRO", null, null, null);
			VERTREKZAO = Integer("VERTREKZAO", null, null, null);
			VERTREKZOO = Integer("VERTREKZOO", null, null, null);
			DEFVISIBLE = Boolean("DEFVISIBLE", null, null);
			OPBEDUSR = Double("OPBEDUSR", 2, null, null);
			OPENDAGKEY = Short("OPENDAGKEY", null, null);
			BOEKDEB = String("BOEKDEB", 6, null, null);
			BESTCOPYDG = Integer("BESTCOPYDG", null, null, null);
			VOORCOD = String("VOORCOD", 6, null, null);
			VERTROSTKEY = Short("VERTROSTKEY", null, null);
			ARTGRPOPSL = Boolean("ARTGRPOPSL", null, null);
			USESTOPSLA = Boolean("USESTOPSLA", null, null);
			FIXEDNULPRIJS = Boolean("FIXEDNULPRIJS", null, null);
			MagBestellijstAutoMailen = Boolean("MagBestellijstAutoMailen", null, null);
			OpslagPreCent = Double("OpslagPreCent", 2, null, null);
			PERVE = Boolean("PERVE", null, null);
			Aanvoer = Boolean("Aanvoer", null, null);
			BesDagKey = Short("BesDagKey", null, null);
			PrijsConfigBasisPrijsType = Integer("PrijsConfigBasisPrijsType", null, null, null);
			PriceModificationCategory = Integer("PriceModificationCategory", null, null, null);
			PrijsConfigExtraPrijs1Prijsgroep = Boolean("PrijsConfigExtraPrijs1Prijsgroep", null, null);
			PrijsConfigExtraPrijs2Prijsgroep = Boolean("PrijsConfigExtraPrijs2Prijsgroep", null, null);
			PrijsConfigGebrokenColliPrijsPrijsgroep = Boolean("PrijsConfigGebrokenColliPrijsPrijsgroep", null, null);
			StaffelTypeOpslagKey = Integer("StaffelTypeOpslagKey", null, null, null);
			TransporteurCode = String("TransporteurCode", 6, null, null);
			TransportKostenBlokkeren = Boolean("TransportKostenBlokkeren", null, null);
			EstDelDat = Boolean("EstDelDat", null, null);
			StandaardLadingdrager = String("StandaardLadingdrager", 6, null, null);
			VolumedragerOpslag = Double("VolumedragerOpslag", 2, null, null);
			VolumedragerOpslagVolumeHanteren = Boolean("VolumedragerOpslagVolumeHanteren", null, null);
			MinKolliNegeren = Boolean("MinKolliNegeren", null, null);
			VolumeKiloSteelOpslag = Double("VolumeKiloSteelOpslag", 2, null, null);
			MinDaysForOrderingFromToday = Integer("MinDaysForOrderingFromToday", null, null, null);
			MinDaysForOrderingFromTodayOverridden = Boolean("MinDaysForOrderingFromTodayOverridden", null, null);
		}
		/// <summary>
		/// Each index is built by chaining ._() calls, one per key part, so the order of the calls
		/// sets the sort order. A part may be a field, or a lambda that computes a value from the
		/// row r.
		/// </summary>
		public override void InitIndexes() {
			// The first key part is computed rather than read as stored: DEBNR is trimmed and then
			// padded on the left to 6 characters. A stored "12  " becomes "12" and then "    12".
			// For all-digit codes this makes "5" (stored as "     5") sort before "12", because a
			// space sorts below '1'. Rows with the same padded DEBNR are then ordered by BESTCOD.
			_DEBNR = Index("DEBNR")._(r => PADL(TRIM(DEBNR[r]), 6))._(BESTCOD);
			// Unlike _DEBNR, this index uses DEBNR as stored, with no trim or pad. A lookup here
			// must therefore match the stored spacing exactly.
			_BESTSUB = Index("BESTSUB")._(DEBNR)._(BESTCOD)._(BESTSUB);
			// This index leads with BESTCOD and leaves DEBNR out completely, so it groups rows by
			// the BESTCOD and BESTSUB pair across all DEBNR values.
			_BESTCOD = Index("BESTCOD")._(BESTCOD)._(BESTSUB);
		}
	}
}
