/*
 * Wraps a DbTable whose columns are a TYPE, a HASH, a DEBNR, a TTL, a REQBY, two timestamps and a
 * flag, each exposed as a typed property over the current record. Seek_DEBNR looks up records by
 * DEBNR through the "DEBNR" index. Seek_VALID looks them up by USEDDAT through the "VALID" index,
 * which also holds TTL.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBAUTHREQ : DecoratedDbTable, IStronglyTypedDbTable
    {

        // default constructor
        public DEBAUTHREQ() : base() { }

        // constructor with decorated db table
        public DEBAUTHREQ(DbTable decorated) : base(decorated) { }

        // set decorated db table
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        #region Table fields

        public int TYPE
        {
            get { return this.FieldGetI("TYPE"); }
            set { this.FieldPut("TYPE", value); }
        }
        
        public string HASH
        {
            get { return this.FieldGetC("HASH"); }
            set { this.FieldPut("HASH", value); }
        }
        
        public string DEBNR
        {
            get { return this.FieldGetC("DEBNR"); }
            set { this.FieldPut("DEBNR", value); }
        }
        
        /// <summary>
        /// TTL is an int read with FieldGetI; nothing in this class interprets it or compares it
        /// with CREADAT.
        /// </summary>
        public int TTL
        {
            get { return this.FieldGetI("TTL"); }
            set { this.FieldPut("TTL", value); }
        }
        
        public string REQBY
        {
            get { return this.FieldGetC("REQBY"); }
            set { this.FieldPut("REQBY", value); }
        }
        
        /// <summary>
        /// CREADAT and USEDDAT are read with FieldGetTS and returned as DateTime.
        /// </summary>
        public System.DateTime CREADAT
        {
            get { return this.FieldGetTS("CREADAT"); }
            set { this.FieldPut("CREADAT", value); }
        }
        
        public System.DateTime USEDDAT
        {
            get { return this.FieldGetTS("USEDDAT"); }
            set { this.FieldPut("USEDDAT", value); }
        }
        
        public bool MLTUSE
        {
            get { return this.FieldGetL("MLTUSE"); }
            set { this.FieldPut("MLTUSE", value); }
        }
        
        #endregion
        #region Indexes

        // set order based on the DEBNR index (DEBNR) -> ObjID  
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }
        
        // set order based on the VALID index (USEDDAT, TTL) -> ObjID  
        public bool SetOrderFast_VALID()
        {
            // The VALID index spans USEDDAT then TTL, and Seek_VALID below supplies only the first
            // of these.
            return this.SetOrderFast("VALID");
        }
        
       
        #endregion

        #region Seek
        // seek in the DEBNR index (DEBNR)
        public bool Seek_DEBNR(SeekString debnr)
        {
            this.SetOrderFast("DEBNR");
            return this.SeekIgnoreNullValues("debnr", debnr);
        }
        
        // seek in the VALID index (USEDDAT, TTL)
        public bool Seek_VALID(DateTime useddat)
        {
            this.SetOrderFast("VALID");
            // useddat is a plain, non-nullable DateTime, so every call passes a concrete value as
            // the only key; TTL is never passed.
            return this.SeekIgnoreNullValues("useddat", useddat);
        }
        

        
        #endregion
    }


}
