/*
 * Declares the BestelPartijFeature table, which pairs a BestelPartijnr with a short FEATCODE. Its
 * only index is on BestelPartijnr and serves lookups of the FEATCODE values stored for one
 * BestelPartijnr.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class BestelPartijFeature : Pelvirel.Data.Meta.Table
    {
        public FieldLong BestelPartijnr;

        public FieldShort FEATCODE;

        public IndexBTree _BestelPartijnr;

        public BestelPartijFeature()
        {
            Name = "BestelPartijFeature";
        }

        public override void InitFields()
        {
            BestelPartijnr = Long("BestelPartijnr", null, null);
            FEATCODE = Short("FEATCODE");
        }

        public override void InitIndexes()
        {
            _BestelPartijnr = Index("BestelPartijnr")._(BestelPartijnr);
        }
    }
}
