/*
 * Wraps a DbTable and exposes each of its columns as a typed property that reads the current
 * record and writes through FieldPut. Three SetOrderFast_ methods select an index by name. Each
 * Seek_ method first selects that same index, then passes its keys to SeekIgnoreNullValues as
 * lowercase name and value pairs in index order. The table is bound at construction or through
 * SetDecorated, and all property and seek calls act on that bound table.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBACTIV : DecoratedDbTable, IStronglyTypedDbTable
    {

        // default constructor
        public DEBACTIV() : base() { }

        // constructor with decorated db table
        public DEBACTIV(DbTable decorated) : base(decorated) { }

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
        
        public bool ACTIVE
        {
            get { return this.FieldGetL("ACTIVE"); }
            set { this.FieldPut("ACTIVE", value); }
        }
        
        /// <summary>
        /// VANAF is read with FieldGetTS and returned as DateTime; VANAFTELEV below uses the same
        /// getter.
        /// </summary>
        public System.DateTime VANAF
        {
            get { return this.FieldGetTS("VANAF"); }
            set { this.FieldPut("VANAF", value); }
        }
        
        public string BY
        {
            get { return this.FieldGetC("BY"); }
            set { this.FieldPut("BY", value); }
        }
        
        public bool ALTYDACTIV
        {
            get { return this.FieldGetL("ALTYDACTIV"); }
            set { this.FieldPut("ALTYDACTIV", value); }
        }
        
        public bool NOOITACTIV
        {
            get { return this.FieldGetL("NOOITACTIV"); }
            set { this.FieldPut("NOOITACTIV", value); }
        }
        
        public System.DateTime VANAFTELEV
        {
            get { return this.FieldGetTS("VANAFTELEV"); }
            set { this.FieldPut("VANAFTELEV", value); }
        }
        
        public bool ACTIVTELEV
        {
            get { return this.FieldGetL("ACTIVTELEV"); }
            set { this.FieldPut("ACTIVTELEV", value); }
        }
        
        /// <summary>
        /// SHOPID is a 64-bit column read with FieldGetLI, and FieldPut receives the long value
        /// unchanged.
        /// </summary>
        public long SHOPID
        {
            get { return this.FieldGetLI("SHOPID"); }
            set { this.FieldPut("SHOPID", value); }
        }
        
        public string FLORISHOPVERSION
        {
            get { return this.FieldGetC("FLORISHOPVERSION"); }
            set { this.FieldPut("FLORISHOPVERSION", value); }
        }
        
        public string SERVERNAME
        {
            get { return this.FieldGetC("SERVERNAME"); }
            set { this.FieldPut("SERVERNAME", value); }
        }
        
        public string DEVICE
        {
            get { return this.FieldGetC("DEVICE"); }
            set { this.FieldPut("DEVICE", value); }
        }
        
        public string MAPPATH
        {
            get { return this.FieldGetC("MAPPATH"); }
            set { this.FieldPut("MAPPATH", value); }
        }
        
        #endregion
        #region Indexes

        // set order based on the DEBNR_BY index (DEBNR, BY) -> ObjID  
        public bool SetOrderFast_DEBNRBY()
        {
            // Uses the index name "DEBNRBY", which is also the name Seek_DEBNRBY selects.
            return this.SetOrderFast("DEBNRBY");
        }
        
        // set order based on the ACTIVE index (ACTIVE, VANAF) -> ObjID  
        public bool SetOrderFast_ACTIVE()
        {
            return this.SetOrderFast("ACTIVE");
        }
        
        // set order based on the ALTYDACTIV index (ALTYDACTIV) -> ObjID  
        public bool SetOrderFast_ALTYDACTIV()
        {
            return this.SetOrderFast("ALTYDACTIV");
        }
        
       
        #endregion

        #region Seek
        // seek in the DEBNRBY index (DEBNR, BY)
        public bool Seek_DEBNRBY(SeekString debnr, SeekString? by = null)
        {
            // by defaults to null, so a caller may give only the DEBNR key. Seek_DEBNRBY with
            // debnr D1 sends ("debnr", D1, "by", null) to SeekIgnoreNullValues.
            this.SetOrderFast("DEBNRBY");
            return this.SeekIgnoreNullValues("debnr", debnr, "by", by);
        }
        
        // seek in the ACTIVE index (ACTIVE, VANAF)
        public bool Seek_ACTIVE(bool active, DateTime? vanaf = null)
        {
            // vanaf is a nullable DateTime that defaults to null. Seek_ACTIVE(true) sends
            // ("active", true, "vanaf", null).
            this.SetOrderFast("ACTIVE");
            return this.SeekIgnoreNullValues("active", active, "vanaf", vanaf);
        }
        
        // seek in the ALTYDACTIV index (ALTYDACTIV)
        public bool Seek_ALTYDACTIV(bool altydactiv)
        {
            // Only ALTYDACTIV is passed, matching the single key of this index; the bool returned
            // comes from SeekIgnoreNullValues.
            this.SetOrderFast("ALTYDACTIV");
            return this.SeekIgnoreNullValues("altydactiv", altydactiv);
        }
        

        
        #endregion
    }


}
