/*
 * Describes the KIESLSTCAT table: a short CATID with its own index and a 50-character OMSCH. CATID
 * has the same short type as KIESLIJST.KIESLSTCAT.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class KIESLSTCAT : Table
    {
        public FieldShort CATID;
        public FieldString OMSCH;

        public IndexBTree _CATID;

        public KIESLSTCAT()
        {
            this.Name = "KIESLSTCAT";
        }


        public override void InitFields()
        {
            CATID = Short("CATID");
            OMSCH = String("OMSCH", 50);
        }

        public override void InitIndexes()
        {
            _CATID = Index("CATID").Key(CATID);
        }
    }
}
