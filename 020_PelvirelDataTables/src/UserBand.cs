/*
 * Maps rows with a long ID, a string USERID, an int BandID and a short Kant to typed properties
 * over the wrapped table. Each of the three indexes has a SetOrderFast_* method and a Seek_*
 * method that sets that order first. The BandID seek also accepts Kant as an optional second key
 * value.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Framework;



namespace Pelvirel.Data.Tables
{
    public class UserBand : DecoratedDbTable, IStronglyTypedDbTable
    {
        public UserBand() : base(null)
        {
        }
        public UserBand(DbTable decorated) : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }
        
        public long ID 
        { 
            get { return base.FieldGetLI("ID");  }
            set { base.FieldPut("ID", value); }
        }
        
        public string USERID 
        { 
            get { return base.FieldGetC("USERID");  }
            set { base.FieldPut("USERID", value); }
        }
        
        public int BandID 
        { 
            get { return base.FieldGetI("BandID");  }
            set { base.FieldPut("BandID", value); }
        }
        
        public short Kant 
        { 
            get { return base.FieldGetSI("Kant");  }
            set { base.FieldPut("Kant", value); }
        }
        
        public bool SetOrderFast_ID()
        {
            return base.SetOrderFast("ID");
        }
        public bool SetOrderFast_USERID()
        {
            return base.SetOrderFast("USERID");
        }
        public bool SetOrderFast_BandID()
        {
            return base.SetOrderFast("BandID");
        }
        public bool Seek_ID(long id)
        { 
            (this as DbTable).SetOrderFast("ID"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "id", id});
        }
        public bool Seek_USERID(SeekString userid)
        { 
            (this as DbTable).SetOrderFast("USERID"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "userid", userid});
        }
        /// <summary>
        /// Seek_BandID(3) passes {"bandid", 3, "kant", null}, while Seek_BandID(3, 1) passes
        /// {"bandid", 3, "kant", (short)1}. The nullable short is what lets the second pair be left
        /// unset.
        /// </summary>
        public bool Seek_BandID(int bandid, short? kant = null)
        { 
            (this as DbTable).SetOrderFast("BandID"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "bandid", bandid, 
                "kant", kant});
        }
    }
}
