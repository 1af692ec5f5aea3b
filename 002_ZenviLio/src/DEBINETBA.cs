/*
 * Describes the DEBINETBA table, with rows keyed by DEBNR, BESTCOD, BESTSUB and ARTGRPCOD, each
 * holding the numeric values OPSLAGP and OPSLAGC. It defines five indexes, two of which order or
 * filter rows by those values.
 */
using System;
using System.Linq;

using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio {
	public class DEBINETBA : Pelvirel.Data.Meta.Table {
		public Pelvirel.Data.Meta.FieldString DEBNR;
		public Pelvirel.Data.Meta.FieldString BESTCOD;
		public Pelvirel.Data.Meta.FieldString BESTSUB;
		public Pelvirel.Data.Meta.FieldString ARTGRPCOD;
		public Pelvirel.Data.Meta.FieldDouble OPSLAGP;
		public Pelvirel.Data.Meta.FieldShort OPSLAGC;
		public Pelvirel.Data.Meta.FieldBoolean AKTIEF;
		public Pelvirel.Data.Meta.FieldBoolean HIDDEN;
		public Pelvirel.Data.Meta.FieldDouble OPSLAGBEDR;
		public Pelvirel.Data.Meta.IndexBTree _DEBNR;
		public Pelvirel.Data.Meta.IndexBTree _BESTCOD;
		public Pelvirel.Data.Meta.IndexBTree _DEBOPSL;
		public Pelvirel.Data.Meta.IndexBTree _DEBHIDDEN;
		public Pelvirel.Data.Meta.IndexBTree _DEBNRCOND;
		public DEBINETBA() {
			Name = "DEBINETBA";
			SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
		}
		public override void InitFields() {
			DEBNR = String("DEBNR", 6, null, null);
			BESTCOD = String("BESTCOD", 6, null, null);
			BESTSUB = String("BESTSUB", 6, null, null);
			ARTGRPCOD = String("ARTGRPCOD", 8, null, null);
			OPSLAGP = Double("OPSLAGP", 2, 0.0, null);
			OPSLAGC = Short("OPSLAGC", (Int16)0, null);
			AKTIEF = Boolean("AKTIEF", null, null);
			HIDDEN = Boolean("HIDDEN", false, null);
			OPSLAGBEDR = Double("OPSLAGBEDR", 2, null, null);
		}
		public override void InitIndexes() {
			_DEBNR = Index("DEBNR")._(DEBNR)._(BESTCOD)._(BESTSUB)._(ARTGRPCOD);
			_BESTCOD = Index("BESTCOD")._(BESTCOD)._(BESTSUB)._(DEBNR)._(ARTGRPCOD);
			// The last key part is |OPSLAGP| + |OPSLAGC|, sorted in descending order. Within one
			// DEBNR/BESTCOD/BESTSUB group, a row with -3.5 and 2 (sum 5.5) comes before a row with
			// 0 and 0.
			_DEBOPSL = Index("DEBOPSL")._(DEBNR)._(BESTCOD)._(BESTSUB)
				._(r => ABS(OPSLAGP[r]) + ABS(OPSLAGC[r]), default(DbFieldType), -1, Direction.Descending)
			;
			// Because the sort is descending, rows with HIDDEN true come before false ones in each
			// group.
			_DEBHIDDEN = Index("DEBHIDDEN")._(DEBNR)._(BESTCOD)._(BESTSUB)
				._(r => HIDDEN[r], default(DbFieldType), -1, Direction.Descending)
			;
			// This index holds only the rows that pass the condition. Rows where both OPSLAGP and
			// OPSLAGC are zero are left out.
			_DEBNRCOND = Index("DEBNRCOND")._(DEBNR)
				.Condition(r => (OPSLAGP[r] != 0 || OPSLAGC[r] != 0))
			;
		}
	}
}
