/*
 * Declares the DEBKWEK table, whose six fields tie a DEBNR to VEILCOD/KWEKCOD pairs and a
 * 20-character KWEKEAN. The three indexes cover the same rows in different key orders, so a lookup
 * can start from DEBNR or from VEILCOD.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class DEBKWEK : Table
    {
        public FieldString DEBNR;
        public FieldString VEILCOD;
        public FieldString KWEKCOD;
        public FieldBoolean WSNOSHOW;
        public FieldString EXKWEKCOD;
        public FieldString KWEKEAN;

        public IndexBTree _DEBVEILKW;
        public IndexBTree _DEBKWEKEAN;
        public IndexBTree _VEILKWEKDB;

        public DEBKWEK() : base() {
            Name = "DEBKWEK";
        }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            VEILCOD = String("VEILCOD", 6);
            KWEKCOD = String("KWEKCOD", 6);
            WSNOSHOW = Boolean("WSNOSHOW");
            EXKWEKCOD = String("EXKWEKCOD", 6);
            KWEKEAN = String("KWEKEAN", 20);
        }


        public override void InitIndexes()
        {
            // Key order is DEBNR, VEILCOD, KWEKCOD, so each DEBNR's rows are grouped together.
            _DEBVEILKW = Index("DEBVEILKW").Desc(DEBNR).Desc(VEILCOD).Desc(KWEKCOD);
            // Orders by DEBNR and then KWEKEAN, for KWEKEAN lookups within one DEBNR.
            _DEBKWEKEAN = Index("DEBKWEKEAN").Desc(DEBNR).Desc(KWEKEAN);
            // Uses the same three fields as DEBVEILKW with DEBNR moved last, so all DEBNR values
            // for one VEILCOD/KWEKCOD pair sit together.
            _VEILKWEKDB = Index("VEILKWEKDB").Desc(VEILCOD).Desc(KWEKCOD).Desc(DEBNR);
        }
    }
}
