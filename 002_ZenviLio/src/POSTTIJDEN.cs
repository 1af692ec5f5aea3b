/*
 * Defines POSTTIJDEN, which stores a TIJD time value for each DEBPC and DEBPLAATS pair. The single
 * index puts DEBPC first, so rows that share a DEBPC sit together, ordered by DEBPLAATS.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class POSTTIJDEN : Table
    {
        public FieldString DEBPLAATS;
        public FieldString DEBPC;
        public FieldTime TIJD;

        public IndexBTree _DEBPCPLATS;

        public POSTTIJDEN() : base()
        {
            Name = nameof(POSTTIJDEN);
        }

        public override void InitFields()
        {
            DEBPLAATS = String(50);
            DEBPC = String(8);
            TIJD = Time();
        }

        public override void InitIndexes()
        {
            _DEBPCPLATS = Index("DEBPCPLATS")
                .@_(DEBPC)
                .@_(DEBPLAATS);
        }
    }
}
