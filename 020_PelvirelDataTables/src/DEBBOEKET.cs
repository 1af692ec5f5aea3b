/*
 * Wraps a DbTable that has one DEBNR column plus layout, printer and flag columns. Each column is
 * exposed as a typed property over the current record, and one seek by DEBNR goes through the
 * "DEBNR" index.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBBOEKET : DecoratedDbTable, IStronglyTypedDbTable
    {

        // default constructor
        public DEBBOEKET() : base() { }

        // constructor with decorated db table
        public DEBBOEKET(DbTable decorated) : base(decorated) { }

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
        
        public string STKTXT
        {
            // STKTXT is the only column in this class read with FieldGetMemo instead of FieldGetC,
            // yet it is written with the same FieldPut call as the plain strings.
            get { return this.FieldGetMemo("STKTXT"); }
            set { this.FieldPut("STKTXT", value); }
        }
        
        public string LAYOUT
        {
            get { return this.FieldGetC("LAYOUT"); }
            set { this.FieldPut("LAYOUT", value); }
        }
        
        /// <summary>
        /// PRINTER and BOEKDRAGER are shorts read with FieldGetSI.
        /// </summary>
        public short PRINTER
        {
            get { return this.FieldGetSI("PRINTER"); }
            set { this.FieldPut("PRINTER", value); }
        }

        public string HOOFDDEBAB
        {
            get { return this.FieldGetC("HOOFDDEBAB"); }
            set { this.FieldPut("HOOFDDEBAB", value); }
        }
        
        public bool BOEKBARCOD
        {
            get { return this.FieldGetL("BOEKBARCOD"); }
            set { this.FieldPut("BOEKBARCOD", value); }
        }
        
        public short BOEKDRAGER
        {
            get { return this.FieldGetSI("BOEKDRAGER"); }
            set { this.FieldPut("BOEKDRAGER", value); }
        }
        
        public bool PRSSTICK
        {
            get { return this.FieldGetL("PRSSTICK"); }
            set { this.FieldPut("PRSSTICK", value); }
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
            // The DEBNR order is selected first, and the seek then receives the single pair
            // ("debnr", debnr).
            return this.SeekIgnoreNullValues("debnr", debnr);
        }
        

        
        #endregion
    }


}
