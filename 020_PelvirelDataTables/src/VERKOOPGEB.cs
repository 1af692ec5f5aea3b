using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over a table of codes with a short ID and a TEXT field.
    /// </summary>
    public class VERKOOPGEB : DecoratedDbTable , IStronglyTypedDbTable
    {
       /// <summary>
       /// Starts unwrapped; call SetDecorated before reading fields or seeking.
       /// </summary>
       public VERKOOPGEB() : base(null)
       {
       }

       public VERKOOPGEB(DbTable decorated)
      :base(decorated)
       {
       }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }


        #region Public properties
        ///<summary>
        ///Accessor for property ID
        ///</summary>
        public short ID { get { return base.FieldGetSI("ID"); } set { base.FieldPut("ID", value); }}
        ///<summary>
        ///Accessor for property TEXT
        ///</summary>
        public string TEXT { get { return base.FieldGetC("TEXT"); } set { base.FieldPut("TEXT", value); }}
        #endregion
        #region Generated Specific GetBy functions
 
        ///<summary>
        /// Set the active index to ID
        ///</summary>
        public bool SetOrderFast_ID()
        {
            return base.SetOrderFast("ID");
        }
 
        /// <summary> 
        /// Seek based on arguments
        /// </summary>
        public bool Seek_ID(short id) 
        { 
            ((DbTable)this).SetOrderFast("ID");
            // Sets the ID order before seeking, and leaves that order active afterwards for any
            // following navigation.
            return base.SeekIgnoreNullValues(new object[] { "id", id });
        }
        #endregion
    }
}
