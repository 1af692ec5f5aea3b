/*
 * Exposes the four columns of a wrapped DbTable, two strings and two shorts, as properties over
 * its current record, and seeks by DEBNR through the "DEBNR" index. The table is bound through the
 * DbTable constructor or SetDecorated, and the properties and the seek all act on it.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBARTSJABLOON : DecoratedDbTable, IStronglyTypedDbTable
    {

        // default constructor
        public DEBARTSJABLOON() : base() { }

        // constructor with decorated db table
        public DEBARTSJABLOON(DbTable decorated) : base(decorated) { }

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
        
        public string SJABLOON
        {
            get { return this.FieldGetC("SJABLOON"); }
            set { this.FieldPut("SJABLOON", value); }
        }
        
        /// <summary>
        /// BEGINRIJ and LEGEREGELS are short values read with FieldGetSI and written through
        /// FieldPut under the same column names.
        /// </summary>
        public short BEGINRIJ
        {
            get { return this.FieldGetSI("BEGINRIJ"); }
            set { this.FieldPut("BEGINRIJ", value); }
        }
        
        public short LEGEREGELS
        {
            get { return this.FieldGetSI("LEGEREGELS"); }
            set { this.FieldPut("LEGEREGELS", value); }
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
            // The single key is passed as the pair ("debnr", debnr) once the DEBNR order has been
            // selected.
            return this.SeekIgnoreNullValues("debnr", debnr);
        }
        

        
        #endregion
    }


}
