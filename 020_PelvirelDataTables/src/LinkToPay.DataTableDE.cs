/*
 * Typed view over a DbTable with int ID and GROUPID, text CODE, FACTUURNUMMER and CREATEDBY, two
 * timestamps, a TIMESUSED count and a BETAALD flag. Three orders, ID, CODE and FACTUURNR, each
 * have a SetOrderFast_ method and a Seek_ method that selects the order and seeks one value.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    public class LinkToPay : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        public LinkToPay() : 
                base()
        {
        }
        
        public LinkToPay(DbTable decorated) : 
                base(decorated)
        {
        }
        
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }
        
        /// <summary>
        /// ID is an int here, read with FieldGetI, so Seek_ID takes an int.
        /// </summary>
        public int ID
        {
            get
            {
                return this.FieldGetI("ID");
            }
            set
            {
                this.FieldPut("ID", value);
            }
        }
        
        public int GROUPID
        {
            get
            {
                return this.FieldGetI("GROUPID");
            }
            set
            {
                this.FieldPut("GROUPID", value);
            }
        }
        
        public string CODE
        {
            get
            {
                return this.FieldGetC("CODE");
            }
            set
            {
                this.FieldPut("CODE", value);
            }
        }
        
        public string FACTUURNUMMER
        {
            get
            {
                return this.FieldGetC("FACTUURNUMMER");
            }
            set
            {
                this.FieldPut("FACTUURNUMMER", value);
            }
        }
        
        /// <summary>
        /// CREATIONDATE and EXPIRATIONDATE are read with FieldGetTS; nothing in this class compares
        /// them.
        /// </summary>
        public DateTime CREATIONDATE
        {
            get
            {
                return this.FieldGetTS("CREATIONDATE");
            }
            set
            {
                this.FieldPut("CREATIONDATE", value);
            }
        }
        
        public DateTime EXPIRATIONDATE
        {
            get
            {
                return this.FieldGetTS("EXPIRATIONDATE");
            }
            set
            {
                this.FieldPut("EXPIRATIONDATE", value);
            }
        }
        
        /// <summary>
        /// Plain int column that the class only reads and writes; nothing here increments it.
        /// </summary>
        public int TIMESUSED
        {
            get
            {
                return this.FieldGetI("TIMESUSED");
            }
            set
            {
                this.FieldPut("TIMESUSED", value);
            }
        }
        
        public string CREATEDBY
        {
            get
            {
                return this.FieldGetC("CREATEDBY");
            }
            set
            {
                this.FieldPut("CREATEDBY", value);
            }
        }
        
        /// <summary>
        /// Logical column read through FieldGetL.
        /// </summary>
        public bool BETAALD
        {
            get
            {
                return this.FieldGetL("BETAALD");
            }
            set
            {
                this.FieldPut("BETAALD", value);
            }
        }
        
        public bool SetOrderFast_ID()
        {
            return this.SetOrderFast("ID");
        }
        
        public bool SetOrderFast_CODE()
        {
            return this.SetOrderFast("CODE");
        }
        
        /// <summary>
        /// The order string is FACTUURNR, shorter than the column name FACTUURNUMMER; only this
        /// string picks the order.
        /// </summary>
        public bool SetOrderFast_FACTUURNR()
        {
            return this.SetOrderFast("FACTUURNR");
        }
        
        /// <summary>
        /// Selects the ID order and seeks the int under the name id, returning only the seek's
        /// bool.
        /// </summary>
        public bool Seek_ID(int id)
        {
            this.SetOrderFast("ID");
            return this.SeekIgnoreNullValues("id", id);
        }
        
        /// <summary>
        /// Selects the CODE order and seeks the SeekString under the name code.
        /// </summary>
        public bool Seek_CODE(SeekString code)
        {
            this.SetOrderFast("CODE");
            return this.SeekIgnoreNullValues("code", code);
        }
        
        /// <summary>
        /// Selects the FACTUURNR order, then passes the value under the name factuurnummer, which
        /// is the full column name.
        /// </summary>
        public bool Seek_FACTUURNR(SeekString factuurnummer)
        {
            this.SetOrderFast("FACTUURNR");
            return this.SeekIgnoreNullValues("factuurnummer", factuurnummer);
        }
    }
}
