/*
 * Declares the BESTELLOG table. Its rows hold a BESTELPARTIJNR, a CREATIE timestamp, a USERID and
 * a TRACE text, indexed so that the rows for one BESTELPARTIJNR are read newest first.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class BESTELLOG : Pelvirel.Data.Meta.Table
    {
        public FieldLong BESTELPARTIJNR;

        public FieldDateTime CREATIE;

        public FieldString USERID;

        public FieldString TRACE;

        public IndexBTree _BESTELPARTIJNR;

        public BESTELLOG()
        {
            Name = "BESTELLOG";
            base.SetExportDebug(true, null, null);
        }

        public override void InitFields()
        {
            BESTELPARTIJNR = Long("BESTELPARTIJNR", null, null);
            // CREATIE is given DateTime.MinValue as its second argument, while the other DateTime
            // columns in these tables pass null or nothing there.
            CREATIE = base.DateTime("CREATIE", System.DateTime.MinValue);
            USERID = String("USERID", 8);
            TRACE = String("TRACE", 100);
        }

        public override void InitIndexes()
        {
            _BESTELPARTIJNR = Index("BESTELPARTIJNR")._(BESTELPARTIJNR)._(CREATIE, Direction.Descending);
        }
    }
}
