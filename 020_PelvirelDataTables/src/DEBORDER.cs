/*
 * Records which order identifiers belong to a debtor and when each was created, with typed
 * properties over the base field helpers. The single lookup selects the DEBCREAT order and seeks
 * by debtor number and optionally by creation time.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

// **** GENERATED FILE, DO NOT CHANGE MANUALLY ****

namespace Pelvirel.Data.Tables {
    public class DEBORDER : DecoratedDbTable, IStronglyTypedDbTable {
        public DEBORDER() : base(null) {
        }

        public DEBORDER(DbTable decorated) : base(decorated) {
        }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
        /// <summary>
        /// The long order id is widened to double before FieldPut, like ID in DEBLOCATIE.
        /// </summary>
        public long ORDERID { get => FieldGetLI("ORDERID"); set => FieldPut("ORDERID", (double)value); }
        public DateTime CREATED { get => FieldGetTS("CREATED"); set => FieldPut("CREATED", value); }

        public bool SetOrderFast_DEBCREAT() => this.SetOrderFast("DEBCREAT");

        /// <summary>
        /// DEBCREAT is an order name pairing debnr with created. Omitting created passes null as
        /// its value.
        /// </summary>
        public bool Seek_DEBCREAT(SeekString debnr, DateTime? created = default)
        {
            SetOrderFast_DEBCREAT();
            return SeekIgnoreNullValues("debnr", debnr, "created", created);
        }
    }
}
