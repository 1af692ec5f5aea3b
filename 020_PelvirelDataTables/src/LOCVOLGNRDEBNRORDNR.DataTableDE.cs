/*
 * Typed view over a DbTable with two text columns DEBNR and ORDNR, an int column LOCATIEVOLGNUMMER
 * and a CREATIE timestamp. Its one order, DEBNRORDNR, is sought by debnr and an optional ordnr.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    public class LOCVOLGNRDEBNRORDNR : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        public LOCVOLGNRDEBNRORDNR() : 
                base()
        {
        }
        
        public LOCVOLGNRDEBNRORDNR(DbTable decorated) : 
                base(decorated)
        {
        }
        
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }
        
        public string DEBNR
        {
            get
            {
                return this.FieldGetC("DEBNR");
            }
            set
            {
                this.FieldPut("DEBNR", value);
            }
        }
        
        public string ORDNR
        {
            get
            {
                return this.FieldGetC("ORDNR");
            }
            set
            {
                this.FieldPut("ORDNR", value);
            }
        }
        
        public int LOCATIEVOLGNUMMER
        {
            get
            {
                return this.FieldGetI("LOCATIEVOLGNUMMER");
            }
            set
            {
                this.FieldPut("LOCATIEVOLGNUMMER", value);
            }
        }
        
        /// <summary>
        /// Timestamp column read through FieldGetTS.
        /// </summary>
        public DateTime CREATIE
        {
            get
            {
                return this.FieldGetTS("CREATIE");
            }
            set
            {
                this.FieldPut("CREATIE", value);
            }
        }
        
        /// <summary>
        /// The order name joins both key column names, DEBNR then ORDNR, in the same order as the
        /// arguments of Seek_DEBNRORDNR.
        /// </summary>
        public bool SetOrderFast_DEBNRORDNR()
        {
            return this.SetOrderFast("DEBNRORDNR");
        }
        
        /// <summary>
        /// A call may give debnr alone, in which case ordnr reaches SeekIgnoreNullValues as null.
        /// </summary>
        public bool Seek_DEBNRORDNR(SeekString debnr, SeekString? ordnr = null)
        {
            this.SetOrderFast("DEBNRORDNR");
            return this.SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr);
        }
    }
}
