/*
 * Defines a small lookup table that pairs a short CODE with a text of up to 30 characters, indexed
 * by CODE; unlike VERKOPER it does not override GetPrimaryKey.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio {
    /// <summary>VERKVIA - Verkoopsvia Omschrijvingen</summary>
    public class VERKVIA : Table {
        /// <summary>2: Code</summary>
        public FieldShort CODE;
        /// <summary>30: Omschrijving</summary>
        public FieldString TXT;

        /// <summary>BTREE index (VERKVIA.CODE)</summary>
        public IndexBTree _CODE;

        public VERKVIA() {
            Name = "VERKVIA";
        }

        public override void InitFields() {
            CODE = Short("CODE");
            TXT = String("TXT", 30);
        }

        public override void InitIndexes() {
            _CODE = Index("CODE", Direction.Ascending, false)._(CODE, Direction.Ascending);
        }

    }
}
