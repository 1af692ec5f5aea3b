/*
 * Exposes DEBNR, AFLEVEREAN and BOEKDEBNR of a wrapped DbTable as string properties that read the
 * current record with FieldGetC and write with FieldPut. Seek_DEBNR selects the "DEBNR" index,
 * whose keys are DEBNR then AFLEVEREAN, and seeks with one or both of those keys.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBAFLEVER : DecoratedDbTable, IStronglyTypedDbTable
    {

        // default constructor
        public DEBAFLEVER() : base() { }

        // constructor with decorated db table
        public DEBAFLEVER(DbTable decorated) : base(decorated) { }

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
        
        public string BOEKDEBNR
        {
            get { return this.FieldGetC("BOEKDEBNR"); }
            set { this.FieldPut("BOEKDEBNR", value); }
        }
        
        #endregion
        #region Indexes

        // set order based on the DEBNR index (DEBNR, AFLEVEREAN) -> ObjID  
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }
        
       
        #endregion

        #region Seek
        // seek in the DEBNR index (DEBNR, AFLEVEREAN)
        public bool Seek_DEBNR(SeekString debnr, SeekString? afleverean = null)
        {
            this.SetOrderFast("DEBNR");
            // Keys go in index order. Seek_DEBNR with debnr D1 and no afleverean sends ("debnr",
            // D1, "afleverean", null), where the second value is the default.
            return this.SeekIgnoreNullValues("debnr", debnr, "afleverean", afleverean);
        }
        

        
        #endregion
    }


}
