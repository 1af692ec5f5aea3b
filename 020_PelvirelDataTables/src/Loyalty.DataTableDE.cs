/*
 * Typed view over a DbTable with a long ID, int Points, ResourceTextID and Color columns, and
 * double Percentage and Multiplier columns; the only lookup is by ID.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    public class Loyalty : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        public Loyalty() : 
                base()
        {
        }
        
        public Loyalty(DbTable decorated) : 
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
        /// Int column read with FieldGetI.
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
        
        public int ResourceTextID
        {
            get
            {
                return this.FieldGetI("ResourceTextID");
            }
            set
            {
                this.FieldPut("ResourceTextID", value);
            }
        }
        
        /// <summary>
        /// Stored as a double through FieldGetF and FieldPut; the class applies no range to it.
        /// </summary>
        public double Percentage
        {
            get
            {
                return this.FieldGetF("Percentage");
            }
            set
            {
                this.FieldPut("Percentage", value);
            }
        }
        
        /// <summary>
        /// Held as a plain int; the class does not convert it to any other type.
        /// </summary>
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
        
        /// <summary>
        /// Double column that the class does not use in any calculation.
        /// </summary>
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
        
        public bool SetOrderFast_ID()
        {
            return this.SetOrderFast("ID");
        }
        
        /// <summary>
        /// Selects the ID order and seeks the long under the name id; the result is the seek's
        /// bool.
        /// </summary>
        public bool Seek_ID(long id)
        {
            this.SetOrderFast("ID");
            return this.SeekIgnoreNullValues("id", id);
        }
    }
}
