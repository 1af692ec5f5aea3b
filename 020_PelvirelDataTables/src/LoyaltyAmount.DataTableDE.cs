/*
 * Typed view over a DbTable with a long ID, an int Points column and a double Amount column;
 * Seek_ID selects the ID order and seeks one long.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    public class LoyaltyAmount : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        public LoyaltyAmount() : 
                base()
        {
        }
        
        public LoyaltyAmount(DbTable decorated) : 
                base(decorated)
        {
        }
        
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }
        
        public long ID
        {
            get
            {
                return this.FieldGetLI("ID");
            }
            set
            {
                this.FieldPut("ID", ((Int64)(value)));
            }
        }
        
        /// <summary>
        /// Points and Amount sit side by side, and this class does no conversion between them.
        /// </summary>
        public int Points
        {
            get
            {
                return this.FieldGetI("Points");
            }
            set
            {
                this.FieldPut("Points", value);
            }
        }
        
        /// <summary>
        /// Double column read through FieldGetF.
        /// </summary>
        public double Amount
        {
            get
            {
                return this.FieldGetF("Amount");
            }
            set
            {
                this.FieldPut("Amount", value);
            }
        }
        
        public bool SetOrderFast_ID()
        {
            return this.SetOrderFast("ID");
        }
        
        /// <summary>
        /// Seeks the long under the name id after selecting the ID order.
        /// </summary>
        public bool Seek_ID(long id)
        {
            this.SetOrderFast("ID");
            return this.SeekIgnoreNullValues("id", id);
        }
    }
}
