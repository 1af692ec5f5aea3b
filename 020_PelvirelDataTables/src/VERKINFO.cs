using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed view over one table; every property reads and writes a field of the current
    /// record of the wrapped DbTable, so values follow wherever the cursor is.
    /// </summary>
    public class VERKINFO : DecoratedDbTable , IStronglyTypedDbTable
    {
       /// <summary>
       /// Starts with no wrapped table; SetDecorated must be called before any field access or
       /// seek.
       /// </summary>
       public VERKINFO() : base(null)
       {
       }

       public VERKINFO(DbTable decorated)
      :base(decorated)
       {
       }

        /// <summary>
        /// Swaps the wrapped table, so later reads and seeks act on the new table's cursor and
        /// index.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }


        #region Public properties
        ///<summary>
        ///Accessor for property _VERKCOD
        ///</summary>
        public string _VERKCOD { get { return base.FieldGetC("_VERKCOD"); } set { base.FieldPut("_VERKCOD", value); }}
        ///<summary>
        ///Accessor for property _CREATE
        ///</summary>
        public DateTime _CREATE { get { return base.FieldGetTS("_CREATE"); } set { base.FieldPut("_CREATE", value); }}
        ///<summary>
        ///Accessor for property _MODIFY
        ///</summary>
        public DateTime _MODIFY { get { return base.FieldGetTS("_MODIFY"); } set { base.FieldPut("_MODIFY", value); }}
        #endregion
        #region Generated Specific GetBy functions
 
        ///<summary>
        /// Set the active index to _VERKCOD
        ///</summary>
        public bool SetOrderFast__VERKCOD()
        {
            return base.SetOrderFast("_VERKCOD");
        }
 
        /// <summary> 
        /// Seek based on arguments
        /// </summary>
        public bool Seek__VERKCOD(SeekString _verkcod) 
        { 
            ((DbTable)this).SetOrderFast("_VERKCOD");
            // The active index is switched first so the key is matched against _VERKCOD; the order
            // stays changed for the caller after the seek.
            return base.SeekIgnoreNullValues(new object[] { "_verkcod", _verkcod });
        }
        #endregion
    }
}
