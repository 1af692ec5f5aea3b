/*
 * Exposes per-debtor quotation text settings as string properties, each reading and writing its
 * column through FieldGetC and FieldPut. The only lookup is Seek_DEBNR, which switches to the
 * DEBNR order and then seeks on the debtor number alone.
 */
using Pelvirel;
using Pelvirel.Data.Common;

// **** GENERATED FILE, DO NOT CHANGE MANUALLY ****

namespace Pelvirel.Data.Tables {
    public class DEBOFFERTE : DecoratedDbTable, IStronglyTypedDbTable {
        public DEBOFFERTE() : base(null) {
        }

        public DEBOFFERTE(DbTable decorated) : base(decorated) {
        }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
        public string OFAANTIT { get => FieldGetC("OFAANTIT"); set => FieldPut("OFAANTIT", value); }
        public string OFLOCATIE { get => FieldGetC("OFLOCATIE"); set => FieldPut("OFLOCATIE", value); }
        public string OFAKKTIT { get => FieldGetC("OFAKKTIT"); set => FieldPut("OFAKKTIT", value); }
        public string OFFSCONT { get => FieldGetC("OFFSCONT"); set => FieldPut("OFFSCONT", value); }
        public string OFFSCONTEM { get => FieldGetC("OFFSCONTEM"); set => FieldPut("OFFSCONTEM", value); }

        public bool SetOrderFast_DEBNR() => this.SetOrderFast("DEBNR");

        /// <summary>
        /// Sets the DEBNR order before seeking, so the key "debnr" is matched within that order.
        /// The SetOrderFast result is discarded and only the seek result is returned.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr)
        {
            SetOrderFast_DEBNR();
            return SeekIgnoreNullValues("debnr", debnr);
        }
    }
}
