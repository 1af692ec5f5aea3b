/*
 * Declares the SUBDEBSELECTIE table, two size-6 columns DEBNR and SELECTEDDEBNR, with one index on
 * DEBNR so that the SELECTEDDEBNR rows belonging to one DEBNR sit together.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class SUBDEBSELECTIE : Table
    {
        public FieldString DEBNR;
        public FieldString SELECTEDDEBNR;

        public IndexBTree _DEBNR;

        public SUBDEBSELECTIE()
            : base()
        {
            Name = "SUBDEBSELECTIE";
        }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            SELECTEDDEBNR = String("SELECTEDDEBNR", 6);
        }

        public override void InitIndexes()
        {
            _DEBNR = Index("DEBNR")._(DEBNR);
        }
    }
}
