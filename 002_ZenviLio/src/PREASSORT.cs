/*
 * Defines PREASSORT, which links an ARTNR to a PREARTNR with a MULTIK flag. Its two single-field
 * indexes let a lookup start from either article number, so the link can be followed in both
 * directions.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class PREASSORT : Table
    {
        public FieldString ARTNR;
        public FieldString PREARTNR;
        public FieldBoolean MULTIK;

        public IndexBTree _ARTNR;
        public IndexBTree _PREARTNR;

        public PREASSORT() : base()
        {
            Name = nameof(PREASSORT);
        }

        public override void InitFields()
        {
            ARTNR = String(10);
            PREARTNR = String(10);
            MULTIK = Boolean();
        }

        public override void InitIndexes()
        {
            _ARTNR = Index("ARTNR")
                .@_(ARTNR);

            _PREARTNR = Index("PREARTNR")
                .@_(PREARTNR);
        }
    }
}
