/*
 * Declares the DEBKEN table, which holds a memo WAARDE and a long WAARDEINT for each DEBNR and
 * KENID. It derives from the non-generic Table and does not override the primary key.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class DEBKEN : Table
    {
        public FieldString DEBNR;
        public FieldInteger KENID;
        public FieldMemo WAARDE;
        public FieldLong WAARDEINT;
        public IndexBTree _DEBNR;

        public DEBKEN() : base() {
            Name = "DEBKEN";
        }


        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            KENID = Integer("KENID");
            WAARDE = Memo("WAARDE");
            WAARDEINT = Long("WAARDEINT");
        }


        public override void InitIndexes()
        {
            // Rows of one DEBNR sit together in this index, ordered by KENID.
            _DEBNR = Index("DEBNR").Desc(DEBNR).Desc(KENID);
        }
    }
}
