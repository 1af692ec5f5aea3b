/*
 * The KOERS table, with KOERSID as its own index and two more indexes over the same pair of
 * columns in opposite order.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class KOERS : Table
    {
        public FieldInteger KOERSID;
        public FieldString VALCOD;
        public FieldDate TOT;
        public FieldDouble VALVERK;
        public FieldDouble VALREAL;


        public IndexBTree _KOERSID;
        public IndexBTree _VALCOD;
        public IndexBTree _TOT;

        public KOERS()
        {
            Name = @"KOERS";
        }

        public override void InitFields()
        {
            KOERSID = this.Integer("KOERSID");
            VALCOD = this.String("VALCOD", 6);
            TOT = this.Date("TOT");
            VALVERK = this.Double("VALVERK", 2);
            VALREAL = this.Double("VALREAL", 2);

        }

        public override void InitIndexes()
        {
            _KOERSID = Index().I(KOERSID);
            // VALCOD then TOT serves date ranges for one code; _TOT below reverses the pair to
            // serve all codes around one date.
            _VALCOD = Index().I(VALCOD).I(TOT);
            _TOT = Index().I(TOT).I(VALCOD);
        }
    }
}
