/*
 * Exposes the DEBINETVP table's columns as typed properties over a decorated Pelvirel.DbTable, and
 * its five orders as SetOrderFast_ and Seek_ methods. Reads go through a type-specific getter, for
 * example FieldGetTS for DateTime, and writes go through the FieldPut overload matching the
 * value's type. Each Seek_ method sets its own order first, ignoring whether that call reports
 * success, then passes name/value pairs to SeekIgnoreNullValues.
 */
namespace Pelvirel.Data.Tables {
    public class DEBINETVP : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable {

        /// <summary>
        /// Passes null as the wrapped table; call SetDecorated before touching any field.
        /// </summary>
        public DEBINETVP() : base(null) { }

        public DEBINETVP(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) {
            Set(decorated);
        }

        public string DEBNR {
            get => FieldGetC("DEBNR");
            set => FieldPut("DEBNR", value);
        }

        public string VOORCOD {
            get => FieldGetC("VOORCOD");
            set => FieldPut("VOORCOD", value);
        }

        public string CELCOD {
            get => FieldGetC("CELCOD");
            set => FieldPut("CELCOD", value);
        }

        public double OPSLAGP {
            get => FieldGetF("OPSLAGP");
            set => FieldPut("OPSLAGP", value);
        }

        public short OPSLAGC {
            get => FieldGetSI("OPSLAGC");
            set => FieldPut("OPSLAGC", value);
        }

        public bool AKTIEF {
            get => FieldGetL("AKTIEF");
            set => FieldPut("AKTIEF", value);
        }

        public bool HIDDEN {
            get => FieldGetL("HIDDEN");
            set => FieldPut("HIDDEN", value);
        }

        /// <summary>
        /// DAGVAN and DAGTOT are int columns read through FieldGetI.
        /// </summary>
        public int DAGVAN {
            get => FieldGetI("DAGVAN");
            set => FieldPut("DAGVAN", value);
        }

        public int DAGTOT {
            get => FieldGetI("DAGTOT");
            set => FieldPut("DAGTOT", value);
        }

        /// <summary>
        /// The only DateTime column, read through FieldGetTS.
        /// </summary>
        public System.DateTime TIJDVAN {
            get => FieldGetTS("TIJDVAN");
            set => FieldPut("TIJDVAN", value);
        }

        public int OUDSTAF {
            get => FieldGetI("OUDSTAF");
            set => FieldPut("OUDSTAF", value);
        }

        public double OPSLAGBEDR {
            get => FieldGetF("OPSLAGBEDR");
            set => FieldPut("OPSLAGBEDR", value);
        }

        /// <summary>
        /// A short column read through FieldGetSI, as OPSLAGC is.
        /// </summary>
        public short MAXINETDAGEN {
            get => FieldGetSI("MAXINETDAGEN");
            set => FieldPut("MAXINETDAGEN", value);
        }

        public bool PerKolli {
            get => FieldGetL("PerKolli");
            set => FieldPut("PerKolli", value);
        }

        public bool SetOrderFast_DEBNR() {
            return SetOrderFast("DEBNR");
        }

        public bool SetOrderFast_VOORCOD() {
            return SetOrderFast("VOORCOD");
        }

        public bool SetOrderFast_DEBHIDDEN() {
            return SetOrderFast("DEBHIDDEN");
        }

        public bool SetOrderFast_DEBOPSL() {
            return SetOrderFast("DEBOPSL");
        }

        public bool SetOrderFast_DEBNRCOND() {
            return SetOrderFast("DEBNRCOND");
        }

        /// <summary>
        /// For example, Seek_DEBNR(d) sends ("debnr", d, "voorcod", null, "celcod", null) after
        /// switching to the DEBNR order.
        /// </summary>
        public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? voorcod = null, Pelvirel.Data.Common.SeekString? celcod = null) {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            return SeekIgnoreNullValues("debnr", debnr, "voorcod", voorcod, "celcod", celcod);
        }

        public bool Seek_VOORCOD(Pelvirel.Data.Common.SeekString voorcod, Pelvirel.Data.Common.SeekString? debnr = null, Pelvirel.Data.Common.SeekString? celcod = null) {
            ((Pelvirel.DbTable)this).SetOrderFast("VOORCOD");
            return SeekIgnoreNullValues("voorcod", voorcod, "debnr", debnr, "celcod", celcod);
        }

        public bool Seek_DEBHIDDEN(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? voorcod = null, bool? hidden = null) {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBHIDDEN");
            return SeekIgnoreNullValues("debnr", debnr, "voorcod", voorcod, "hidden", hidden);
        }

        /// <summary>
        /// Key parts of three numeric types. Each one is nullable, so callers may pass only the
        /// leading parts.
        /// </summary>
        public bool Seek_DEBOPSL(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? voorcod = null, double? opslagp = null, short? opslagc = null, int? oudstaf = null) {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBOPSL");
            return SeekIgnoreNullValues("debnr", debnr, "voorcod", voorcod, "opslagp", opslagp, "opslagc", opslagc, "oudstaf", oudstaf);
        }

        /// <summary>
        /// The single-part seek for the DEBNRCOND order.
        /// </summary>
        public bool Seek_DEBNRCOND(Pelvirel.Data.Common.SeekString debnr) {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNRCOND");
            return SeekIgnoreNullValues("debnr", debnr);
        }

    }
}
