using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables {
    /// <summary>
    /// Code generated Class for the DataSet named: "MNGMTINFO"
    /// </summary>
    public class MNGMTINFO : DecoratedDbTable, IStronglyTypedDbTable {
        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        public MNGMTINFO() : base(null) { }

        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        /// <param name="decorated"></param>
        public MNGMTINFO(DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Unwrap and wrap decorated object
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }

        /// <summary>
        /// Field of Integer-Type "MINFOID"
        /// </summary>
        public int MINFOID {
            get { return base.FieldGetI("MINFOID"); }
            set { base.FieldPut("MINFOID", value); }
        }
        /// <summary>
        /// Field of Character-Type "NAAM"
        /// </summary>
        public string NAAM {
            get { return base.FieldGetC("NAAM"); }
            set { base.FieldPut("NAAM", value); }
        }
        /// <summary>
        /// Field of Character-Type "SCRIPT"
        /// </summary>
        public string SCRIPT {
            get { return base.FieldGetC("SCRIPT"); }
            set { base.FieldPut("SCRIPT", value); }
        }
        /// <summary>
        /// Field of Character-Type "LAYOUT"
        /// </summary>
        public string LAYOUT {
            get { return base.FieldGetC("LAYOUT"); }
            set { base.FieldPut("LAYOUT", value); }
        }
        /// <summary>
        /// Field of Memo-Type "PARAMS"
        /// </summary>
        public string PARAMS {
            get { return base.FieldGetMemo("PARAMS"); }
            set { base.FieldPut("PARAMS", value); }
        }
        /// <summary>
        /// Field of Memo-Type "MAILADR"
        /// </summary>
        public string MAILADR {
            get { return base.FieldGetMemo("MAILADR"); }
            set { base.FieldPut("MAILADR", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "NEXTRUN"
        /// </summary>
        public DateTime NEXTRUN {
            get { return base.FieldGetTS("NEXTRUN"); }
            set { base.FieldPut("NEXTRUN", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "LASTRUN"
        /// </summary>
        public DateTime LASTRUN {
            get { return base.FieldGetTS("LASTRUN"); }
            set { base.FieldPut("LASTRUN", value); }
        }

        /// <summary>
        /// Field of Logical-Type "EXCEL"
        /// </summary>
        public bool EXCEL {
            get { return base.FieldGetL("EXCEL"); }
            set { base.FieldPut("EXCEL", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "ZOSTART"
        /// </summary>
        public DateTime ZOSTART {
            get { return base.FieldGetTS("ZOSTART"); }
            set { base.FieldPut("ZOSTART", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "MASTART"
        /// </summary>
        public DateTime MASTART {
            get { return base.FieldGetTS("MASTART"); }
            set { base.FieldPut("MASTART", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "DISTART"
        /// </summary>
        public DateTime DISTART {
            get { return base.FieldGetTS("DISTART"); }
            set { base.FieldPut("DISTART", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "WOSTART"
        /// </summary>
        public DateTime WOSTART {
            get { return base.FieldGetTS("WOSTART"); }
            set { base.FieldPut("WOSTART", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "DOSTART"
        /// </summary>
        public DateTime DOSTART {
            get { return base.FieldGetTS("DOSTART"); }
            set { base.FieldPut("DOSTART", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "VRSTART"
        /// </summary>
        public DateTime VRSTART {
            get { return base.FieldGetTS("VRSTART"); }
            set { base.FieldPut("VRSTART", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "ZASTART"
        /// </summary>
        public DateTime ZASTART {
            get { return base.FieldGetTS("ZASTART"); }
            set { base.FieldPut("ZASTART", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "ZOSTOP"
        /// </summary>
        public DateTime ZOSTOP {
            get { return base.FieldGetTS("ZOSTOP"); }
            set { base.FieldPut("ZOSTOP", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "MASTOP"
        /// </summary>
        public DateTime MASTOP {
            get { return base.FieldGetTS("MASTOP"); }
            set { base.FieldPut("MASTOP", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "DISTOP"
        /// </summary>
        public DateTime DISTOP {
            get { return base.FieldGetTS("DISTOP"); }
            set { base.FieldPut("DISTOP", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "WOSTOP"
        /// </summary>
        public DateTime WOSTOP {
            get { return base.FieldGetTS("WOSTOP"); }
            set { base.FieldPut("WOSTOP", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "DOSTOP"
        /// </summary>
        public DateTime DOSTOP {
            get { return base.FieldGetTS("DOSTOP"); }
            set { base.FieldPut("DOSTOP", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "VRSTOP"
        /// </summary>
        public DateTime VRSTOP {
            get { return base.FieldGetTS("VRSTOP"); }
            set { base.FieldPut("VRSTOP", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "ZASTOP"
        /// </summary>
        public DateTime ZASTOP {
            get { return base.FieldGetTS("ZASTOP"); }
            set { base.FieldPut("ZASTOP", value); }
        }
        /// <summary>
        /// Field of Integer-Type "ZOTIJD"
        /// </summary>
        public int ZOTIJD {
            get { return base.FieldGetI("ZOTIJD"); }
            set { base.FieldPut("ZOTIJD", value); }
        }
        /// <summary>
        /// Field of Integer-Type "MATIJD"
        /// </summary>
        public int MATIJD {
            get { return base.FieldGetI("MATIJD"); }
            set { base.FieldPut("MATIJD", value); }
        }
        /// <summary>
        /// Field of Integer-Type "DITIJD"
        /// </summary>
        public int DITIJD {
            get { return base.FieldGetI("DITIJD"); }
            set { base.FieldPut("DITIJD", value); }
        }
        /// <summary>
        /// Field of Integer-Type "WOTIJD"
        /// </summary>
        public int WOTIJD {
            get { return base.FieldGetI("WOTIJD"); }
            set { base.FieldPut("WOTIJD", value); }
        }
        /// <summary>
        /// Field of Integer-Type "DOTIJD"
        /// </summary>
        public int DOTIJD {
            get { return base.FieldGetI("DOTIJD"); }
            set { base.FieldPut("DOTIJD", value); }
        }
        /// <summary>
        /// Field of Integer-Type "VRTIJD"
        /// </summary>
        public int VRTIJD {
            get { return base.FieldGetI("VRTIJD"); }
            set { base.FieldPut("VRTIJD", value); }
        }
        /// <summary>
        /// Field of Integer-Type "ZATIJD"
        /// </summary>
        public int ZATIJD {
            get { return base.FieldGetI("ZATIJD"); }
            set { base.FieldPut("ZATIJD", value); }
        }

        /// <summary>
        /// Field of Logical-Type "ACTIEF"
        /// </summary>
        public bool ACTIEF {
            get { return base.FieldGetL("ACTIEF"); }
            set { base.FieldPut("ACTIEF", value); }
        }

        /// <summary>
        /// Field of Logical-Type "EINDMAAND"
        /// </summary>
        public bool EINDMAAND {
            get { return base.FieldGetL("EINDMAAND"); }
            set { base.FieldPut("EINDMAAND", value); }
        }

        /// <summary>
        /// Field of Logical-Type "BEGINMAAND"
        /// </summary>
        public bool BEGINMAAND {
            get { return base.FieldGetL("BEGINMAAND"); }
            set { base.FieldPut("BEGINMAAND", value); }
        }
        /// <summary>
        /// Field of Integer-Type "EXPORTTYPE"
        /// </summary>
        public int EXPORTTYPE {
            get { return base.FieldGetI("EXPORTTYPE"); }
            set { base.FieldPut("EXPORTTYPE", value); }
        }

        /// <summary>
        /// Field of Logical-Type "NOMAILEMPT"
        /// </summary>
        public bool NOMAILEMPT {
            get { return base.FieldGetL("NOMAILEMPT"); }
            set { base.FieldPut("NOMAILEMPT", value); }
        }
        /// <summary>
        /// Field of Character-Type "ExportPad"
        /// </summary>
        public string ExportPad {
            get { return base.FieldGetC("ExportPad"); }
            set { base.FieldPut("ExportPad", value); }
        }
        /// <summary>
        /// Field of Character-Type "ExportBestandsNaam"
        /// </summary>
        public string ExportBestandsNaam {
            get { return base.FieldGetC("ExportBestandsNaam"); }
            set { base.FieldPut("ExportBestandsNaam", value); }
        }

        /// <summary>
        /// Field of Logical-Type "VoegDatumToeAanExport"
        /// </summary>
        public bool VoegDatumToeAanExport {
            get { return base.FieldGetL("VoegDatumToeAanExport"); }
            set { base.FieldPut("VoegDatumToeAanExport", value); }
        }

        /// <summary>
        /// Field of Logical-Type "EersteWerkdagMaand"
        /// </summary>
        public bool EersteWerkdagMaand {
            get { return base.FieldGetL("EersteWerkdagMaand"); }
            set { base.FieldPut("EersteWerkdagMaand", value); }
        }

        /// <summary>
        /// Field of Logical-Type "LaatsteWerkdagMaand"
        /// </summary>
        public bool LaatsteWerkdagMaand {
            get { return base.FieldGetL("LaatsteWerkdagMaand"); }
            set { base.FieldPut("LaatsteWerkdagMaand", value); }
        }
        /// <summary>
        /// Field of Time-Type "EersteWrkDgMaandStart"
        /// </summary>
        public System.TimeSpan EersteWrkDgMaandStart {
            get { return base.FieldGetT("EersteWrkDgMaandStart"); }
            set { base.FieldPut("EersteWrkDgMaandStart", value); }
        }
        /// <summary>
        /// Field of Time-Type "LaatsteWrkDgMaandStart"
        /// </summary>
        public System.TimeSpan LaatsteWrkDgMaandStart {
            get { return base.FieldGetT("LaatsteWrkDgMaandStart"); }
            set { base.FieldPut("LaatsteWrkDgMaandStart", value); }
        }
        /// <summary>
        /// Field of Character-Type "MailBestandsNaam"
        /// </summary>
        public string MailBestandsNaam {
            get { return base.FieldGetC("MailBestandsNaam"); }
            set { base.FieldPut("MailBestandsNaam", value); }
        }

        /// <summary>
        /// The seven day-prefixed START, STOP and TIJD groups keep one schedule setting per
        /// weekday. Each day's values are stored in separate columns rather than in a row per day.
        /// </summary>
        public bool SetOrderFast_MINFOID() {
            return base.SetOrderFast("MINFOID");
        }

        public bool SetOrderFast_NEXTRUN() {
            return base.SetOrderFast("NEXTRUN");
        }

        /// <summary>
        /// MINFOID is always part of the key because it cannot be null.
        /// </summary>
        public bool Seek_MINFOID(int minfoid) {
            base.SetOrderFast("MINFOID");
            return base.SeekIgnoreNullValues(new object[] {
                "minfoid", minfoid
            });
        }

        /// <summary>
        /// actief is required, so active and inactive rows are never mixed in one seek.
        /// </summary>
        public bool Seek_NEXTRUN(bool actief,
            DateTime? nextrun = null) {
            // The NEXTRUN index is keyed on actief before nextrun, which is why actief must be
            // passed first.
            base.SetOrderFast("NEXTRUN");
            // Leaving nextrun null seeks only on actief. This lands on the first record with that
            // flag in next-run order.
            return base.SeekIgnoreNullValues(new object[] {
                "actief", actief,
                "nextrun", nextrun
            });
        }

    }
}
