namespace Pelvirel.Data.Tables {
    using System;
    using Pelvirel.Data;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Payments per debtor; amounts are stored as doubles, so exact equality seeks can miss amounts
    /// that do not convert exactly.
    /// </summary>
    public class WEBPAYMENT : DecoratedDbTable, IStronglyTypedDbTable {
        public WEBPAYMENT() : base(null) { }
        public WEBPAYMENT(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }


        // Use string properties

        public string DEBNR { get { return FieldGetC("DEBNR"); } set { FieldPut("DEBNR", value); } }

        // Use real properties

        public double BEDRAG { get { return FieldGetF("BEDRAG"); } set { FieldPut("BEDRAG", value); } }
        /// <summary>
        /// Held as a real, not a bool, and is the last key part of the VERWERKT index.
        /// </summary>
        public double VERWERKT { get { return FieldGetF("VERWERKT"); } set { FieldPut("VERWERKT", value); } }
        public System.DateTime CREATIE { get { return FieldGetTS("CREATIE"); } set { FieldPut("CREATIE", value); } }
        public System.DateTime MODIFY { get { return FieldGetTS("MODIFY"); } set { FieldPut("MODIFY", value); } }

        // Use string properties

        public string VALCOD { get { return FieldGetC("VALCOD"); } set { FieldPut("VALCOD", value); } }

        // Use real properties

        public double VALVERK { get { return FieldGetF("VALVERK"); } set { FieldPut("VALVERK", value); } }

        // Use integer properties

        public int PaymentType { get { return FieldGetI("PaymentType"); } set { FieldPut("PaymentType", value); } }

        // Use string properties

        public string FactuurNr { get { return FieldGetC("FactuurNr"); } set { FieldPut("FactuurNr", value); } }

        // Use real properties

        public double UpgradeAmountInCurrency { get { return FieldGetF("UpgradeAmountInCurrency"); } set { FieldPut("UpgradeAmountInCurrency", value); } }




        // Below all methods named SetOrderFast_<name> are automatically generated using the Seeker.


        public bool SetOrderFast_VERWERKT() { return SetOrderFast("VERWERKT"); }



        // Below all methods named Seek_<tag> and SeekFull_<tag> are automatically generated using the Seeker.


        public bool Seek_VERWERKT(SeekString debnr, double? bedrag = null, double? verwerkt = null) {
            SetOrderFast("VERWERKT");
            return SeekIgnoreNullValues("debnr", debnr, "bedrag", bedrag, "verwerkt", verwerkt);
        }


    }
}
