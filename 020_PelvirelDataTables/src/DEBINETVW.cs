/*
 * Maps the DEBINETVW table's three string columns to properties over a decorated Pelvirel.DbTable.
 * It offers two orders, and each Seek_ method selects its order before passing lowercase
 * name/value pairs to SeekIgnoreNullValues.
 */
namespace Pelvirel.Data.Tables {
    public class DEBINETVW : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable {

        /// <summary>
        /// Passes null as the wrapped table; SetDecorated provides it later.
        /// </summary>
        public DEBINETVW() : base(null) { }

        public DEBINETVW(Pelvirel.DbTable decorated) : base(decorated) { }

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

        public string WEBVOORCOD {
            get => FieldGetC("WEBVOORCOD");
            set => FieldPut("WEBVOORCOD", value);
        }

        public bool SetOrderFast_DEBNR() {
            return SetOrderFast("DEBNR");
        }

        public bool SetOrderFast_VOORCOD() {
            return SetOrderFast("VOORCOD");
        }

        /// <summary>
        /// The bool returned by SetOrderFast is ignored. Omitted trailing parts go through as null,
        /// in parameter order.
        /// </summary>
        public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? voorcod = null, Pelvirel.Data.Common.SeekString? webvoorcod = null) {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            return SeekIgnoreNullValues("debnr", debnr, "voorcod", voorcod, "webvoorcod", webvoorcod);
        }

        public bool Seek_VOORCOD(Pelvirel.Data.Common.SeekString voorcod, Pelvirel.Data.Common.SeekString? debnr = null, Pelvirel.Data.Common.SeekString? webvoorcod = null) {
            ((Pelvirel.DbTable)this).SetOrderFast("VOORCOD");
            return SeekIgnoreNullValues("voorcod", voorcod, "debnr", debnr, "webvoorcod", webvoorcod);
        }

    }
}
