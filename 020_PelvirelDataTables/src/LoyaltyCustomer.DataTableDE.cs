/*
 * Typed view over a DbTable with a long ID, a text CustomerID, a long LoyaltyID, two int point
 * columns, an int Color, double Multiplier, Amount and AmountUsed columns, a Created timestamp and
 * a Historic flag. It exposes two orders: one named primarykey, sought by id, and one named
 * CustomerID, sought by a text value. Each Seek method selects its order before seeking.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    public class LoyaltyCustomer : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        public LoyaltyCustomer() : 
                base()
        {
        }
        
        public LoyaltyCustomer(DbTable decorated) : 
                base(decorated)
        {
        }
        
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }
        
        /// <summary>
        /// Long ID read with FieldGetLI; Seek_primarykey looks it up under the name id.
        /// </summary>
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
        /// CustomerID is text, unlike the long ID, so Seek_CustomerID matches it as a SeekString.
        /// </summary>
        public string CustomerID
        {
            get
            {
                return this.FieldGetC("CustomerID");
            }
            set
            {
                this.FieldPut("CustomerID", value);
            }
        }
        
        public int CustomerPoints
        {
            get
            {
                return this.FieldGetI("CustomerPoints");
            }
            set
            {
                this.FieldPut("CustomerPoints", value);
            }
        }
        
        /// <summary>
        /// Long column read with FieldGetLI; the class does not seek on it.
        /// </summary>
        public long LoyaltyID
        {
            get
            {
                return this.FieldGetLI("LoyaltyID");
            }
            set
            {
                this.FieldPut("LoyaltyID", ((Int64)(value)));
            }
        }
        
        public int LoyaltyPoints
        {
            get
            {
                return this.FieldGetI("LoyaltyPoints");
            }
            set
            {
                this.FieldPut("LoyaltyPoints", value);
            }
        }
        
        public int Color
        {
            get
            {
                return this.FieldGetI("Color");
            }
            set
            {
                this.FieldPut("Color", value);
            }
        }
        
        public double Multiplier
        {
            get
            {
                return this.FieldGetF("Multiplier");
            }
            set
            {
                this.FieldPut("Multiplier", value);
            }
        }
        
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
        
        /// <summary>
        /// Amount and AmountUsed are separate double columns, and the class computes nothing from
        /// them.
        /// </summary>
        public double AmountUsed
        {
            get
            {
                return this.FieldGetF("AmountUsed");
            }
            set
            {
                this.FieldPut("AmountUsed", value);
            }
        }
        
        /// <summary>
        /// Timestamp column read with FieldGetTS.
        /// </summary>
        public DateTime Created
        {
            get
            {
                return this.FieldGetTS("Created");
            }
            set
            {
                this.FieldPut("Created", value);
            }
        }
        
        /// <summary>
        /// Logical column read through FieldGetL.
        /// </summary>
        public bool Historic
        {
            get
            {
                return this.FieldGetL("Historic");
            }
            set
            {
                this.FieldPut("Historic", value);
            }
        }
        
        /// <summary>
        /// The order is named primarykey rather than after a column, and this string alone selects
        /// it.
        /// </summary>
        public bool SetOrderFast_primarykey()
        {
            return this.SetOrderFast("primarykey");
        }
        
        public bool SetOrderFast_CustomerID()
        {
            return this.SetOrderFast("CustomerID");
        }
        
        /// <summary>
        /// Takes id as object rather than long, so the compiler checks no key type; the value is
        /// passed on under the name id unchanged.
        /// </summary>
        public bool Seek_primarykey(object id)
        {
            this.SetOrderFast("primarykey");
            return this.SeekIgnoreNullValues("id", id);
        }
        
        /// <summary>
        /// Selects the CustomerID order and seeks the SeekString under the name customerid.
        /// </summary>
        public bool Seek_CustomerID(SeekString customerid)
        {
            this.SetOrderFast("CustomerID");
            return this.SeekIgnoreNullValues("customerid", customerid);
        }
    }
}
