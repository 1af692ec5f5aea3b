/*
 * Wraps a Pelvirel.DbTable in typed properties and seek helpers for the DEBINETVA table. Each
 * property passes its column name to a FieldGet method chosen by the property's type on read, and
 * to FieldPut on write. The class has no fields of its own, so every read and write goes to the
 * decorated table. Each Seek_ method first selects its own order through SetOrderFast, then passes
 * its key parts as name/value pairs to SeekIgnoreNullValues.
 */
namespace Pelvirel.Data.Tables {
    public class DEBINETVA : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable {

        /// <summary>
        /// Passes null as the wrapped table, so the instance can exist before a table is known;
        /// SetDecorated attaches one later.
        /// </summary>
        public DEBINETVA() : base(null) { }

        public DEBINETVA(Pelvirel.DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Attaches a table through the inherited Set, for instances built without one or to point
        /// this wrapper at another table.
        /// </summary>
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

        public string ARTGRPCOD {
            get => FieldGetC("ARTGRPCOD");
            set => FieldPut("ARTGRPCOD", value);
        }

        /// <summary>
        /// The getter follows the property's type: FieldGetF for double, FieldGetSI for short,
        /// FieldGetI for int and FieldGetL for bool. The C# type of the value picks the FieldPut
        /// overload.
        /// </summary>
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

        public int OUDSTAF {
            get => FieldGetI("OUDSTAF");
            set => FieldPut("OUDSTAF", value);
        }

        public double OPSLAGBEDR {
            get => FieldGetF("OPSLAGBEDR");
            set => FieldPut("OPSLAGBEDR", value);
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
        /// SetOrderFast is called through the Pelvirel.DbTable type and its bool result is dropped,
        /// so the seek runs whatever that call reports. For example, Seek_DEBNR(d) sends ("debnr",
        /// d, "voorcod", null, "artgrpcod", null).
        /// </summary>
        public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? voorcod = null, Pelvirel.Data.Common.SeekString? artgrpcod = null) {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            return SeekIgnoreNullValues("debnr", debnr, "voorcod", voorcod, "artgrpcod", artgrpcod);
        }

        /// <summary>
        /// Lists voorcod first and debnr second, the reverse of Seek_DEBNR's first two pairs.
        /// </summary>
        public bool Seek_VOORCOD(Pelvirel.Data.Common.SeekString voorcod, Pelvirel.Data.Common.SeekString? debnr = null, Pelvirel.Data.Common.SeekString? artgrpcod = null) {
            ((Pelvirel.DbTable)this).SetOrderFast("VOORCOD");
            return SeekIgnoreNullValues("voorcod", voorcod, "debnr", debnr, "artgrpcod", artgrpcod);
        }

        public bool Seek_DEBHIDDEN(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? voorcod = null, bool? hidden = null) {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBHIDDEN");
            return SeekIgnoreNullValues("debnr", debnr, "voorcod", voorcod, "hidden", hidden);
        }

        /// <summary>
        /// The numeric key parts are nullable, so trailing ones can be left out and go through as
        /// null.
        /// </summary>
        public bool Seek_DEBOPSL(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? voorcod = null, double? opslagp = null, short? opslagc = null, int? oudstaf = null) {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBOPSL");
            return SeekIgnoreNullValues("debnr", debnr, "voorcod", voorcod, "opslagp", opslagp, "opslagc", opslagc, "oudstaf", oudstaf);
        }

        public bool Seek_DEBNRCOND(Pelvirel.Data.Common.SeekString debnr) {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNRCOND");
            return SeekIgnoreNullValues("debnr", debnr);
        }

    }
}
