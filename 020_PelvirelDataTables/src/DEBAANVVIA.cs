using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over a decorated table; every property reads and writes the current record by
    /// field name, so a rename must match the table's column name exactly.
    /// </summary>
    public class DEBAANVVIA : DecoratedDbTable, IStronglyTypedDbTable
    {

        // default constructor
        public DEBAANVVIA() : base() { }

        // constructor with decorated db table
        public DEBAANVVIA(DbTable decorated) : base(decorated) { }

        // set decorated db table
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        #region Table fields

        public short ID
        {
            get { return this.FieldGetSI("ID"); }
            set { this.FieldPut("ID", value); }
        }
        
        public string TEXT
        {
            get { return this.FieldGetC("TEXT"); }
            set { this.FieldPut("TEXT", value); }
        }
        
        #endregion
        #region Indexes

        // set order based on the ID index (ID) -> ObjID  
        public bool SetOrderFast_ID()
        {
            return this.SetOrderFast("ID");
        }
        
       
        #endregion

        #region Seek
        // seek in the ID index (ID)
        public bool Seek_ID(short id)
        {
            this.SetOrderFast("ID");
            // Seek assumes the ID order set just above; calling the base seek without it would
            // search whatever order was active.
            return this.SeekIgnoreNullValues("id", id);
        }
        

        
        #endregion
    }


}
