using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Mixed-case wrapper; the index tags ("ID", "Debnr", "BandID") differ from the names in the
    /// comments above them, and the tag strings are what is used.
    /// </summary>
    public class DebBand : DecoratedDbTable, IStronglyTypedDbTable
    {

        // default constructor
        public DebBand() : base() { }

        // constructor with decorated db table
        public DebBand(DbTable decorated) : base(decorated) { }

        // set decorated db table
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        #region Table fields

        public long ID
        {
            get { return this.FieldGetLI("ID"); }
            set { this.FieldPut("ID", value); }
        }
        
        public string Debnr
        {
            get { return this.FieldGetC("Debnr"); }
            set { this.FieldPut("Debnr", value); }
        }
        
        public int BandID
        {
            get { return this.FieldGetI("BandID"); }
            set { this.FieldPut("BandID", value); }
        }
        
        public short Kant
        {
            get { return this.FieldGetSI("Kant"); }
            set { this.FieldPut("Kant", value); }
        }
        
        public bool VoorkeurBand
        {
            get { return this.FieldGetL("VoorkeurBand"); }
            set { this.FieldPut("VoorkeurBand", value); }
        }
        
        #endregion
        #region Indexes

        // set order based on the PRIMECONSTR index (ID) -> ObjID  
        public bool SetOrderFast_ID()
        {
            return this.SetOrderFast("ID");
        }
        
        // set order based on the DEBNR index (Debnr, VoorkeurBand DESCEND INCLUDED) -> ObjID  
        public bool SetOrderFast_Debnr()
        {
            // VoorkeurBand is descending in this index, so for one Debnr a true value sorts ahead
            // of false.
            return this.SetOrderFast("Debnr");
        }
        
        // set order based on the BANDID index (BandID, Kant) -> ObjID  
        public bool SetOrderFast_BandID()
        {
            return this.SetOrderFast("BandID");
        }
        
       
        #endregion

        #region Seek
        // seek in the PRIME_CONSTR index (ID)
        public bool Seek_ID(long id)
        {
            this.SetOrderFast("ID");
            return this.SeekIgnoreNullValues("id", id);
        }
        
        // seek in the DEBNR index (Debnr, VoorkeurBand DESCEND INCLUDED)
        public bool Seek_Debnr(SeekString debnr, bool? voorkeurband = null)
        {
            this.SetOrderFast("Debnr");
            // Seeking with voorkeurband true reaches the preferred record directly; null lands on
            // the first record, which is also the preferred one when it exists.
            return this.SeekIgnoreNullValues("debnr", debnr, "voorkeurband", voorkeurband);
        }
        
        // seek in the BANDID index (BandID, Kant)
        public bool Seek_BandID(int bandid, short? kant = null)
        {
            this.SetOrderFast("BandID");
            // Kant narrows within a BandID; leaving it null matches on the band only.
            return this.SeekIgnoreNullValues("bandid", bandid, "kant", kant);
        }
        

        
        #endregion
    }


}
