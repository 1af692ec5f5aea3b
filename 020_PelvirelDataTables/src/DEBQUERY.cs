/*
 * Pairs a short query id with a debtor number, using typed properties over the base field helpers.
 * Lookups use the DEBNR order and take the debtor number plus an optional query id.
 */
using Pelvirel;
using Pelvirel.Data.Common;

// **** GENERATED FILE, DO NOT CHANGE MANUALLY ****

namespace Pelvirel.Data.Tables {
    public class DEBQUERY : DecoratedDbTable, IStronglyTypedDbTable {
        public DEBQUERY() : base(null) {
        }

        public DEBQUERY(DbTable decorated) : base(decorated) {
        }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        /// <summary>
        /// Read through FieldGetSI as a short but widened to int before FieldPut.
        /// </summary>
        public short QUERYID { get => FieldGetSI("QUERYID"); set => FieldPut("QUERYID", (int)value); }
        public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }

        public bool SetOrderFast_DEBNR() => this.SetOrderFast("DEBNR");

        /// <summary>
        /// The optional short query id defaults to null and is passed on as the second pair, after
        /// the debtor number.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, short? queryid = default)
        {
            SetOrderFast_DEBNR();
            return SeekIgnoreNullValues("debnr", debnr, "queryid", queryid);
        }
    }
}
