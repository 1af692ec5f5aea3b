/*
 * Maps a row with result, transaction, approval, void, return, amount and error columns onto typed
 * properties of a decorated DbTable. Three orders are exposed: BETAALUID, CREATIE and
 * TRANSACTIONID. Each has an exact seek that selects the order and passes an object[] holding one
 * lowercase name-value pair. CREATIE also has a soft seek that truncates its argument to the date
 * first.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class CCBETAAL : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public CCBETAAL() : base(null)
        {
        }

        public CCBETAAL(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        //BETAALUID INTEGER   4 0
        public int BETAALUID
        {
            // The INTEGER id is read as int through FieldGetI, while the amount and balance
            // columns are FLOAT and are read as double through FieldGetF.
            get { return FieldGetI("BETAALUID"); }
            set { FieldPut("BETAALUID", value); }
        }

        //RESULT SMALLINT   2 0
        public short RESULT
        {
            get { return FieldGetSI("RESULT"); }
            set { FieldPut("RESULT", value); }
        }

        //RESULTMESSAGE CHARACTER 150 0
        public string RESULTMESSAGE
        {
            get { return FieldGetC("RESULTMESSAGE"); }
            set { FieldPut("RESULTMESSAGE", value); }
        }

        //TRANSACTIONID CHARACTER  90 0
        public string TRANSACTIONID
        {
            get { return FieldGetC("TRANSACTIONID"); }
            set { FieldPut("TRANSACTIONID", value); }
        }

        //APPROVALCODE CHARACTER  10 0
        public string APPROVALCODE
        {
            get { return FieldGetC("APPROVALCODE"); }
            set { FieldPut("APPROVALCODE", value); }
        }

        //ACCOUNTBALANCE FLOAT  10 2
        public double ACCOUNTBALANCE
        {
            get { return FieldGetF("ACCOUNTBALANCE"); }
            set { FieldPut("ACCOUNTBALANCE", value); }
        }

        //USERID CHARACTER  20 0
        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }

        //CREATIE DATETIME   8 
        public DateTime CREATIE
        {
            // CREATIE, VOIDDATE and RETURNDATE are DATETIME columns, all read through FieldGetTS.
            get { return FieldGetTS("CREATIE"); }
            set { FieldPut("CREATIE", value); }
        }

        //VOIDDATE DATETIME   8 
        public DateTime VOIDDATE
        {
            get { return FieldGetTS("VOIDDATE"); }
            set { FieldPut("VOIDDATE", value); }
        }

        //VOIDTRANSACTIONID CHARACTER  90 0
        public string VOIDTRANSACTIONID
        {
            get { return FieldGetC("VOIDTRANSACTIONID"); }
            set { FieldPut("VOIDTRANSACTIONID", value); }
        }

        //VOIDAPPROVALCODE CHARACTER  10 0
        public string VOIDAPPROVALCODE
        {
            get { return FieldGetC("VOIDAPPROVALCODE"); }
            set { FieldPut("VOIDAPPROVALCODE", value); }
        }

        //RETURNDATE DATETIME   8 
        public DateTime RETURNDATE
        {
            get { return FieldGetTS("RETURNDATE"); }
            set { FieldPut("RETURNDATE", value); }
        }

        //RETURNTRANSACTIONID CHARACTER  90 0
        public string RETURNTRANSACTIONID
        {
            get { return FieldGetC("RETURNTRANSACTIONID"); }
            set { FieldPut("RETURNTRANSACTIONID", value); }
        }

        //RETURNAPPROVALCODE CHARACTER  10 0
        public string RETURNAPPROVALCODE
        {
            get { return FieldGetC("RETURNAPPROVALCODE"); }
            set { FieldPut("RETURNAPPROVALCODE", value); }
        }

        //RETURNAMOUNT FLOAT  10 2
        public double RETURNAMOUNT
        {
            get { return FieldGetF("RETURNAMOUNT"); }
            set { FieldPut("RETURNAMOUNT", value); }
        }

        //AMOUNT FLOAT  10 2
        public double AMOUNT
        {
            get { return FieldGetF("AMOUNT"); }
            set { FieldPut("AMOUNT", value); }
        }

        //ERRORCODE CHARACTER  20 0
        public string ERRORCODE
        {
            get { return FieldGetC("ERRORCODE"); }
            set { FieldPut("ERRORCODE", value); }
        }

        //ERRORMESSAGE CHARACTER 120 0
        public string ERRORMESSAGE
        {
            get { return FieldGetC("ERRORMESSAGE"); }
            set { FieldPut("ERRORMESSAGE", value); }
        }

        /// <summary>
        /// These methods only select an order and leave any positioning to the caller; the Seek_
        /// methods below select the same tags themselves.
        /// </summary>
        public bool SetOrderFast_BETAALUID()
        {
            return SetOrderFast("BETAALUID");
        }

        public bool SetOrderFast_CREATIE()
        {
            return SetOrderFast("CREATIE");
        }

        public bool SetOrderFast_TRANSACTIONID()
        {
            return SetOrderFast("TRANSACTIONID");
        }

        public bool Seek_BETAALUID(int betaaluid)
        {
            SetOrderFast("BETAALUID");
            return SeekIgnoreNullValues(new object[] { "betaaluid", betaaluid });
        }

        /// <summary>
        /// The timestamp is passed as given, time of day included, whereas SeekSoft_CREATIE passes
        /// only the date part.
        /// </summary>
        public bool Seek_CREATIE(DateTime creatie)
        {
            SetOrderFast("CREATIE");
            return SeekIgnoreNullValues(new object[] { "creatie", creatie });
        }

        /// <summary>
        /// transactionid has no default, so every call supplies it; it still goes through
        /// SeekIgnoreNullValues like the other keys.
        /// </summary>
        public bool Seek_TRANSACTIONID(SeekString transactionid)
        {
            SetOrderFast("TRANSACTIONID");
            return SeekIgnoreNullValues(new object[] { "transactionid", transactionid });
        }

        /// <summary>
        /// Inside this method CREATIE names the parameter, which hides the property of the same
        /// name, so CREATIE.Date truncates the argument rather than reading the current row: a
        /// value at 09:15 becomes midnight of that day. The key is sent under the uppercase name
        /// CREATIE, unlike the lowercase creatie in Seek_CREATIE.
        /// </summary>
        public bool SeekSoft_CREATIE(DateTime CREATIE)
        {
            SetOrderFast("CREATIE");
            return SeekSoftIgnoreNullValues(new object[] { "CREATIE", CREATIE.Date });
        }
    }
}
