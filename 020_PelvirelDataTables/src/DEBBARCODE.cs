/*
 * Exposes DEBNR, the TRANSCDNR flag and the TRANSCDINT number of a wrapped DbTable as typed
 * properties over its current record, and seeks by DEBNR through the "DEBNR" index.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBBARCODE : DecoratedDbTable, IStronglyTypedDbTable
    {

        // default constructor
        public DEBBARCODE() : base() { }

        // constructor with decorated db table
        public DEBBARCODE(DbTable decorated) : base(decorated) { }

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
        
        public bool TRANSCDNR
        {
            get { return this.FieldGetL("TRANSCDNR"); }
            set { this.FieldPut("TRANSCDNR", value); }
        }
        
        /// <summary>
        /// TRANSCDINT is an int read with FieldGetI and is stored separately from the TRANSCDNR
        /// boolean above.
        /// </summary>
        public int TRANSCDINT
        {
            get { return this.FieldGetI("TRANSCDINT"); }
            set { this.FieldPut("TRANSCDINT", value); }
        }
        
        #endregion
        #region Indexes

        // set order based on the DEBNR index (DEBNR) -> ObjID  
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }
        
       
        #endregion

        #region Seek
        // seek in the DEBNR index (DEBNR)
        public bool Seek_DEBNR(SeekString debnr)
        {
            this.SetOrderFast("DEBNR");
            // The order is switched to the DEBNR index first, so the single key "debnr" is looked
            // up there.
            return this.SeekIgnoreNullValues("debnr", debnr);
        }
        

        
        #endregion
    }


}
