/*
 * Declares the HPartijPrognoseData table, which holds low, mid and high price predictions and low,
 * mid and high sales predictions for a vpartijnr, plus a PrognoseDatum timestamp. It derives from
 * Table<HPartijPrognoseData> and sets the shared vpartijnr export filter.
 */
using System;
using System.Linq;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class HPartijPrognoseData : Table<HPartijPrognoseData>
    {
        public FieldLong VPARTIJNR;
        public FieldDouble PricePredictionLow;
        public FieldDouble PricePredictionMid;
        public FieldDouble PricePredictionHigh;
        public FieldDouble SalesPredictionLow;
        public FieldDouble SalesPredictionMid;
        public FieldDouble SalesPredictionHigh;
        public FieldDateTime PrognoseDatum;

        public IndexBTree _VPARTIJNR;


        public HPartijPrognoseData()
        {

            Name = "HPartijPrognoseData";

            SetExportDebug(false, 30, "vpartijnr in (select vpartijnr from _hpartij_vpartijnrs)");
        }

        public override Field[] GetPrimaryKey()
        {
            // With VPARTIJNR alone as the primary key, each partij holds at most one prognosis
            // row. A second row for the same partij would clash with this key.
            return [VPARTIJNR];

        }
        public override void InitFields()
        {
            VPARTIJNR = Long("VPARTIJNR");
            PricePredictionLow = Double("PricePredictionLow", 2);
            PricePredictionMid = Double("PricePredictionMid", 2);
            PricePredictionHigh = Double("PricePredictionHigh", 2);
            SalesPredictionLow = Double("SalesPredictionLow", 2);
            SalesPredictionMid = Double("SalesPredictionMid", 2);
            SalesPredictionHigh = Double("SalesPredictionHigh", 2);
            PrognoseDatum = DateTime("PrognoseDatum");

        }
        public override void InitIndexes()
        {
            // This index repeats the primary-key column, giving lookups by vpartijnr a named
            // IndexBTree handle.
            _VPARTIJNR = Index("VPARTIJNR").@_(VPARTIJNR);

        }
    }
}
