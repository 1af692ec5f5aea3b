/*
 * Wraps a DbTable whose rows carry DEBNR and AFLEVEREAN strings, two TimeSpan columns and two
 * short columns, each exposed as a typed property over the current record. Two indexes can be
 * selected: "DEBNR" over DEBNR, BESTELDAG and BESTEL, and "DEBONLY" over DEBNR alone. Each Seek_
 * method selects its index before calling SeekIgnoreNullValues.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBAFLEVTYD : DecoratedDbTable, IStronglyTypedDbTable
    {

        // default constructor
        public DEBAFLEVTYD() : base() { }

        // constructor with decorated db table
        public DEBAFLEVTYD(DbTable decorated) : base(decorated) { }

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
        
        public string AFLEVEREAN
        {
            get { return this.FieldGetC("AFLEVEREAN"); }
            set { this.FieldPut("AFLEVEREAN", value); }
        }
        
        public System.TimeSpan BESTEL
        {
            // BESTEL and LEVER are read with FieldGetT and returned as TimeSpan rather than
            // DateTime.
            get { return this.FieldGetT("BESTEL"); }
            set { this.FieldPut("BESTEL", value); }
        }
        
        public System.TimeSpan LEVER
        {
            get { return this.FieldGetT("LEVER"); }
            set { this.FieldPut("LEVER", value); }
        }
        
        public short BESTELDAG
        {
            // BESTELDAG and LEVERDAG are short values read with FieldGetSI.
            get { return this.FieldGetSI("BESTELDAG"); }
            set { this.FieldPut("BESTELDAG", value); }
        }
        
        public short LEVERDAG
        {
            get { return this.FieldGetSI("LEVERDAG"); }
            set { this.FieldPut("LEVERDAG", value); }
        }
        
        #endregion
        #region Indexes

        // set order based on the DEBNR index (DEBNR, BESTELDAG, BESTEL) -> ObjID  
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }
        
        // set order based on the DEBONLY index (DEBNR) -> ObjID  
        public bool SetOrderFast_DEBONLY()
        {
            return this.SetOrderFast("DEBONLY");
        }
        
       
        #endregion

        #region Seek
        // seek in the DEBNR index (DEBNR, BESTELDAG, BESTEL)
        public bool Seek_DEBNR(SeekString debnr, short? besteldag = null, TimeSpan? bestel = null)
        {
            this.SetOrderFast("DEBNR");
            // Optional keys follow index order. Seek_DEBNR with debnr D1 and besteldag 2 sends
            // ("debnr", D1, "besteldag", 2, "bestel", null).
            return this.SeekIgnoreNullValues("debnr", debnr, "besteldag", besteldag, "bestel", bestel);
        }
        
        // seek in the DEBONLY index (DEBNR)
        public bool Seek_DEBONLY(SeekString debnr)
        {
            // DEBONLY keys on DEBNR alone, so unlike Seek_DEBNR this call passes no trailing null
            // keys.
            this.SetOrderFast("DEBONLY");
            return this.SeekIgnoreNullValues("debnr", debnr);
        }
        

        
        #endregion
    }


}
