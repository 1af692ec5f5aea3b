/*
 * Gives typed access to the DEBINETVF table through a decorated Pelvirel.DbTable, with three
 * string columns and two bool columns. It has three selectable orders, and each Seek_ method
 * switches to its own order before calling SeekIgnoreNullValues with lowercase name/value pairs.
 */
namespace Pelvirel.Data.Tables {
    public class DEBINETVF : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable {

        /// <summary>
        /// Passes null as the wrapped table; SetDecorated supplies it afterwards.
        /// </summary>
        public DEBINETVF() : base(null) { }

        public DEBINETVF(Pelvirel.DbTable decorated) : base(decorated) { }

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

        public string FUSTCOD {
            get => FieldGetC("FUSTCOD");
            set => FieldPut("FUSTCOD", value);
        }

        public bool HIDDEN {
            get => FieldGetL("HIDDEN");
            set => FieldPut("HIDDEN", value);
        }

        public bool AKTIEF {
            get => FieldGetL("AKTIEF");
            set => FieldPut("AKTIEF", value);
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

        /// <summary>
        /// The bool from SetOrderFast is discarded. Trailing parts default to null and are sent in
        /// parameter order, for example ("debnr", d, "voorcod", null, "fustcod", null).
        /// </summary>
        public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? voorcod = null, Pelvirel.Data.Common.SeekString? fustcod = null) {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            return SeekIgnoreNullValues("debnr", debnr, "voorcod", voorcod, "fustcod", fustcod);
        }

        public bool Seek_VOORCOD(Pelvirel.Data.Common.SeekString voorcod, Pelvirel.Data.Common.SeekString? debnr = null, Pelvirel.Data.Common.SeekString? fustcod = null) {
            ((Pelvirel.DbTable)this).SetOrderFast("VOORCOD");
            return SeekIgnoreNullValues("voorcod", voorcod, "debnr", debnr, "fustcod", fustcod);
        }

        /// <summary>
        /// The third key part is a nullable bool, not a SeekString.
        /// </summary>
        public bool Seek_DEBHIDDEN(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? voorcod = null, bool? hidden = null) {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBHIDDEN");
            return SeekIgnoreNullValues("debnr", debnr, "voorcod", voorcod, "hidden", hidden);
        }

    }
}
