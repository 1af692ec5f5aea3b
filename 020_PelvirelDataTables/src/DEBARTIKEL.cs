/*
 * Wraps a DbTable whose records carry DEBNR and ARTNR along with pricing, count and flag columns.
 * Each column is exposed as a typed property that reads the current record and writes through
 * FieldPut. Three indexes can be selected: "DEBNR" and "ARTNR" hold the same pair in opposite
 * order, and "PRIORITEIT" extends DEBNR, ARTNR with PRIORITEIT. Each Seek_ method selects its
 * index and passes keys in that index's order, with every key after the first optional.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBARTIKEL : DecoratedDbTable, IStronglyTypedDbTable
    {

        // default constructor
        public DEBARTIKEL() : base() { }

        // constructor with decorated db table
        public DEBARTIKEL(DbTable decorated) : base(decorated) { }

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
        
        public string ARTNR
        {
            get { return this.FieldGetC("ARTNR"); }
            set { this.FieldPut("ARTNR", value); }
        }
        
        public bool WSVISIBLE
        {
            get { return this.FieldGetL("WSVISIBLE"); }
            set { this.FieldPut("WSVISIBLE", value); }
        }
        
        public double OPSLAG
        {
            get { return this.FieldGetF("OPSLAG"); }
            set { this.FieldPut("OPSLAG", value); }
        }
        
        /// <summary>
        /// OPSLAG and OPSLAGPERC are distinct double columns, both read with FieldGetF; nothing in
        /// this class derives one from the other.
        /// </summary>
        public double OPSLAGPERC
        {
            get { return this.FieldGetF("OPSLAGPERC"); }
            set { this.FieldPut("OPSLAGPERC", value); }
        }
        
        public double TVPRIJS
        {
            get { return this.FieldGetF("TVPRIJS"); }
            set { this.FieldPut("TVPRIJS", value); }
        }
        
        public string VBNARTNR
        {
            get { return this.FieldGetC("VBNARTNR"); }
            set { this.FieldPut("VBNARTNR", value); }
        }
        
        /// <summary>
        /// S01, S02 and S03 are three separate int columns read with FieldGetI, each addressed by
        /// its own column name.
        /// </summary>
        public int S01
        {
            get { return this.FieldGetI("S01"); }
            set { this.FieldPut("S01", value); }
        }
        
        public int S02
        {
            get { return this.FieldGetI("S02"); }
            set { this.FieldPut("S02", value); }
        }
        
        public int S03
        {
            get { return this.FieldGetI("S03"); }
            set { this.FieldPut("S03", value); }
        }
        
        /// <summary>
        /// PRIORITEIT is a short read with FieldGetSI, and it is the third key of the PRIORITEIT
        /// index.
        /// </summary>
        public short PRIORITEIT
        {
            get { return this.FieldGetSI("PRIORITEIT"); }
            set { this.FieldPut("PRIORITEIT", value); }
        }
        
        public bool WSEIGENART
        {
            get { return this.FieldGetL("WSEIGENART"); }
            set { this.FieldPut("WSEIGENART", value); }
        }
        
        public int VE
        {
            get { return this.FieldGetI("VE"); }
            set { this.FieldPut("VE", value); }
        }
        
        public string EANCODE
        {
            get { return this.FieldGetC("EANCODE"); }
            set { this.FieldPut("EANCODE", value); }
        }
        
        #endregion
        #region Indexes

        // set order based on the DEBNR index (DEBNR, ARTNR) -> ObjID  
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }
        
        // set order based on the ARTNR index (ARTNR, DEBNR) -> ObjID  
        public bool SetOrderFast_ARTNR()
        {
            return this.SetOrderFast("ARTNR");
        }
        
        // set order based on the PRIORITEIT index (DEBNR, ARTNR, PRIORITEIT) -> ObjID  
        public bool SetOrderFast_PRIORITEIT()
        {
            return this.SetOrderFast("PRIORITEIT");
        }
        
       
        #endregion

        #region Seek
        // seek in the DEBNR index (DEBNR, ARTNR)
        public bool Seek_DEBNR(SeekString debnr, SeekString? artnr = null)
        {
            this.SetOrderFast("DEBNR");
            // Seek_DEBNR with debnr D1 and artnr A1 sends ("debnr", D1, "artnr", A1); leaving
            // artnr out sends null in its place.
            return this.SeekIgnoreNullValues("debnr", debnr, "artnr", artnr);
        }
        
        // seek in the ARTNR index (ARTNR, DEBNR)
        public bool Seek_ARTNR(SeekString artnr, SeekString? debnr = null)
        {
            this.SetOrderFast("ARTNR");
            // The key order is reversed relative to Seek_DEBNR to match the ARTNR index, so here
            // debnr is the optional key.
            return this.SeekIgnoreNullValues("artnr", artnr, "debnr", debnr);
        }
        
        // seek in the PRIORITEIT index (DEBNR, ARTNR, PRIORITEIT)
        public bool Seek_PRIORITEIT(SeekString debnr, SeekString? artnr = null, short? prioriteit = null)
        {
            this.SetOrderFast("PRIORITEIT");
            // All three keys follow the index order. For debnr D1, artnr A1 and no prioriteit, the
            // call sends ("debnr", D1, "artnr", A1, "prioriteit", null).
            return this.SeekIgnoreNullValues("debnr", debnr, "artnr", artnr, "prioriteit", prioriteit);
        }
        

        
        #endregion
    }


}
