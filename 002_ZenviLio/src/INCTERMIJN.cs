/*
 * Defines INCTERMIJN, with rows holding DEBNR and FACTNR, a DATUM date and an INCASSO flag, all
 * under one four-column index.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class INCTERMIJN : Table
    {
        public FieldString DEBNR = null!;
        public FieldString FACTNR = null!;
        public FieldDate DATUM = null!;
        public FieldBoolean INCASSO = null!;

        public IndexBTree _DEBNR = null!;

        public INCTERMIJN()
        {
            Name = "INCTERMIJN";
        }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            FACTNR = String("FACTNR", 10);
            DATUM = Date("DATUM");
            INCASSO = Boolean("INCASSO", false);
        }

        public override void InitIndexes()
        {
            // The order of the Ascending calls sets the key order: rows sort by DEBNR, then
            // FACTNR, then INCASSO, then DATUM. Two rows with equal DEBNR and FACTNR are therefore
            // separated by INCASSO before they are separated by date.
            _DEBNR = Index("DEBNR").Ascending(DEBNR)
                                   .Ascending(FACTNR)
                                   .Ascending(INCASSO)
                                   .Ascending(DATUM);
        }
    }
}
