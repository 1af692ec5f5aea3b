/*
 * Wraps a DbTable whose records carry DEBNR, LICCODE and ARTNR together with counts, flags and two
 * dates, each exposed as a typed property over the current record. Its indexes lead with LICCODE
 * rather than DEBNR: "LICCODE" covers that column alone, and "LICARTNR" covers LICCODE then ARTNR.
 * Each Seek_ method selects its index before passing keys to SeekIgnoreNullValues.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBASSORT : DecoratedDbTable, IStronglyTypedDbTable
    {

        // default constructor
        public DEBASSORT() : base() { }

        // constructor with decorated db table
        public DEBASSORT(DbTable decorated) : base(decorated) { }

        // set decorated db table
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        #region Table fields

        public string DEBNR
        {
            get { return this.FieldGetC("DEBNR"); }
            set { this.FieldPut("DEBNR", value); }
        }
        
        public string LICCODE
        {
            get { return this.FieldGetC("LICCODE"); }
            set { this.FieldPut("LICCODE", value); }
        }
        
        public string ARTNR
        {
            get { return this.FieldGetC("ARTNR"); }
            set { this.FieldPut("ARTNR", value); }
        }
        
        /// <summary>
        /// LICAANTAL and STAFFEL are int columns read with FieldGetI. HASLICAANTAL below is a
        /// separate boolean column and is not computed from LICAANTAL.
        /// </summary>
        public int LICAANTAL
        {
            get { return this.FieldGetI("LICAANTAL"); }
            set { this.FieldPut("LICAANTAL", value); }
        }
        
        public int STAFFEL
        {
            get { return this.FieldGetI("STAFFEL"); }
            set { this.FieldPut("STAFFEL", value); }
        }
        
        public bool PROEF
        {
            get { return this.FieldGetL("PROEF"); }
            set { this.FieldPut("PROEF", value); }
        }
        
        /// <summary>
        /// DATUM and ACTIEFDATE are read with FieldGetD, whereas the DateTime columns in DEBACTIV
        /// and DEBAUTHREQ use FieldGetTS.
        /// </summary>
        public System.DateTime DATUM
        {
            get { return this.FieldGetD("DATUM"); }
            set { this.FieldPut("DATUM", value); }
        }
        
        public bool HASLICAANTAL
        {
            get { return this.FieldGetL("HASLICAANTAL"); }
            set { this.FieldPut("HASLICAANTAL", value); }
        }
        
        public System.DateTime ACTIEFDATE
        {
            get { return this.FieldGetD("ACTIEFDATE"); }
            set { this.FieldPut("ACTIEFDATE", value); }
        }
        
        public bool NOCHECK
        {
            get { return this.FieldGetL("NOCHECK"); }
            set { this.FieldPut("NOCHECK", value); }
        }
        
        #endregion
        #region Indexes

        // set order based on the LICCODE index (LICCODE) -> ObjID  
        public bool SetOrderFast_LICCODE()
        {
            return this.SetOrderFast("LICCODE");
        }
        
        // set order based on the LICARTNR index (LICCODE, ARTNR) -> ObjID  
        public bool SetOrderFast_LICARTNR()
        {
            return this.SetOrderFast("LICARTNR");
        }
        
       
        #endregion

        #region Seek
        // seek in the LICCODE index (LICCODE)
        public bool Seek_LICCODE(SeekString liccode)
        {
            this.SetOrderFast("LICCODE");
            // Both seeks key on LICCODE first, and no seek in this class takes DEBNR.
            return this.SeekIgnoreNullValues("liccode", liccode);
        }
        
        // seek in the LICARTNR index (LICCODE, ARTNR)
        public bool Seek_LICARTNR(SeekString liccode, SeekString? artnr = null)
        {
            this.SetOrderFast("LICARTNR");
            // Seek_LICARTNR for liccode L1 without an artnr sends ("liccode", L1, "artnr", null).
            return this.SeekIgnoreNullValues("liccode", liccode, "artnr", artnr);
        }
        

        
        #endregion
    }


}
