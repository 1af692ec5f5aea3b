/*
 * Wraps the DEBINFO table, with one string key column and two DateTime columns, over a decorated
 * Pelvirel.DbTable. It has one order and a matching seek.
 */
namespace Pelvirel.Data.Tables {
    public class DEBINFO : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable {

        public DEBINFO() : base(null) { }

        public DEBINFO(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) {
            Set(decorated);
        }

        public string _DEBNR {
            get => FieldGetC("_DEBNR");
            set => FieldPut("_DEBNR", value);
        }

        public System.DateTime _CREATE {
            get => FieldGetTS("_CREATE");
            set => FieldPut("_CREATE", value);
        }

        public System.DateTime _MODIFY {
            get => FieldGetTS("_MODIFY");
            set => FieldPut("_MODIFY", value);
        }

        public bool SetOrderFast__DEBNR() {
            return SetOrderFast("_DEBNR");
        }

        /// <summary>
        /// The double underscore comes from the Seek_ prefix plus a column name that itself starts
        /// with an underscore. The key name is sent lowercase as "_debnr".
        /// </summary>
        public bool Seek__DEBNR(Pelvirel.Data.Common.SeekString _debnr) {
            ((Pelvirel.DbTable)this).SetOrderFast("_DEBNR");
            return SeekIgnoreNullValues("_debnr", _debnr);
        }

    }
}
