/*
 * Wraps a DbTable that pairs a DebNr with a RelatieDebNr and a ZendEKT flag, and offers a seek by
 * debtor number through the order named "DEBNR".
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class EKTDebiteurRelatie : DecoratedDbTable, IStronglyTypedDbTable
    {
        public EKTDebiteurRelatie() : base(null) { }
        public EKTDebiteurRelatie(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }


        //Velden

        public string DebNr
        {
            get => FieldGetC("DebNr"); 
            set => FieldPut("DebNr", value);
        }

        public string RelatieDebNr
        {
            get => FieldGetC("RelatieDebNr"); 
            set => FieldPut("RelatieDebNr", value);
        }

        public bool ZendEKT
        {
            // ZendEKT is a logical column read through FieldGetL into a bool.
            get => FieldGetL("ZendEKT"); 
            set => FieldPut("ZendEKT", value);
        }


        //Convenience functies

        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }

        /// <summary>
        /// The SeekString is passed on under the key debnr once the DEBNR order is active.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr)
        {
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues("debnr", debnr);
        }
    }
}
