/*
 * Exposes a route-to-debtor link row of a wrapped DbTable, with BraratoRitId read as Int32 and
 * DebiteurNummer as a string. It defines no order or seek helpers, unlike the route table.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class BraratoRitDebiteur : DecoratedDbTable, IStronglyTypedDbTable
    {
        public BraratoRitDebiteur() : base(null) {}
        public BraratoRitDebiteur(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        /// <summary>
        /// A 32-bit value, matching the Int32 Id of BraratoRit.
        /// </summary>
        public System.Int32 BraratoRitId
        {
            get { return FieldGetI("BraratoRitId"); }
            set { FieldPut("BraratoRitId", value); }
        }
        
        /// <summary>
        /// The debtor number is held as a string column read through FieldGetC, so leading zeros or
        /// letters are kept as stored.
        /// </summary>
        public string DebiteurNummer
        {
            get { return FieldGetC("DebiteurNummer"); }
            set { FieldPut("DebiteurNummer", value); }
        }
    }
}
