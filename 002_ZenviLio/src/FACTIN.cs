/*
 * Declares the FACTIN table with seven columns and four B-tree indexes over DEBNR, FACTNR and
 * LIJNCOD, and no relations. One of the indexes keys on an upper-cased FACTNR expression instead
 * of the stored value. Every index reads field objects that InitFields assigns, so InitFields has
 * to run first.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;


namespace ZenviLio
{
    public class FACTIN : Table<FACTIN>
    {
        // Fields
        public FieldString     LIJNCOD; // LIJNCOD (String)
        public FieldString     DEBNR; // DEBNR (String)
        public FieldString     FACTNR; // FACTNR (String)
        public FieldDate       FACTDAT; // FACTDAT (Date)
        public FieldDouble     FACTBEDR; // FACTBEDR (Double)
        public FieldDouble     BTWBEDRAG;
        public FieldString     VALUTA; // VALUTA

        // Indexes
        public IndexBTree _DEB_FACT; // FACTIN:DEB_FACT
        public IndexBTree _FACTNR; // FACTIN:FACTNR
        public IndexBTree _DEBNR; // FACTIN:DEBNR
        public IndexBTree _LIJNCOD; // FACTIN:LIJNCOD

        public FACTIN()
        {
            this.Name = "FACTIN";
        }

        public override void InitFields()
        {
            LIJNCOD = String("LIJNCOD", 5);
            DEBNR = String("DEBNR", 6);
            FACTNR = String("FACTNR", 10);
            FACTDAT = Date("FACTDAT");
            FACTBEDR = Double("FACTBEDR", 2);
            BTWBEDRAG = Double("BTWBEDRAG", 2);
            VALUTA = String( "VALUTA",6);
        }

        public override void InitIndexes()
        {
            _DEB_FACT = Index("DEB_FACT")
                ._(this.DEBNR)
                ._(this.FACTNR);

            // The key is computed for each record r as UPPER of FACTNR. Values that differ only in
            // letter case, such as ab12 and AB12, get the same key AB12, while the stored FACTNR
            // stays unchanged. _DEB_FACT and _LIJNCOD use FACTNR as stored, so they keep those two
            // values apart.
            _FACTNR = Index("FACTNR")
                ._(r => UPPER(this.FACTNR[r]));

            _DEBNR = Index("DEBNR")
                ._(this.DEBNR);

            _LIJNCOD = Index("LIJNCOD")
                ._(this.LIJNCOD)
                ._(this.FACTNR);
        }
    }
}
