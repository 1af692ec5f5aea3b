using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over crate records per packaging: a long row Id, packaging ID, crate code,
    /// count, creation timestamp, customer, user and hub code.
    /// </summary>
    public class VERPAKFUST : DecoratedDbTable , IStronglyTypedDbTable
    {
       /// <summary>
       /// Starts with no wrapped table; SetDecorated is required before use.
       /// </summary>
       public VERPAKFUST() : base(null)
       {
       }

       public VERPAKFUST(DbTable decorated)
      :base(decorated)
       {
       }

        /// <summary>
        /// Replaces the wrapped table; the active order must be set again for the new table.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #region Public properties
        ///<summary>
        ///Accessor for property Id
        ///</summary>
        public long Id { get { return base.FieldGetLI("Id"); } set { base.FieldPut("Id", value); }}
        ///<summary>
        ///Accessor for property VERPAKID
        ///</summary>
        public long VERPAKID { get { return base.FieldGetLI("VERPAKID"); } set { base.FieldPut("VERPAKID", value); }}
        ///<summary>
        ///Accessor for property FUSTCODE
        ///</summary>
        public string FUSTCODE { get { return base.FieldGetC("FUSTCODE"); } set { base.FieldPut("FUSTCODE", value); }}
        ///<summary>
        ///Accessor for property AANTAL
        ///</summary>
        public int AANTAL { get { return base.FieldGetI("AANTAL"); } set { base.FieldPut("AANTAL", value); }}
        ///<summary>
        ///Accessor for property CREATIE
        ///</summary>
        public DateTime CREATIE { get { return base.FieldGetTS("CREATIE"); } set { base.FieldPut("CREATIE", value); }}
        ///<summary>
        ///Accessor for property DEBNR
        ///</summary>
        public string DEBNR { get { return base.FieldGetC("DEBNR"); } set { base.FieldPut("DEBNR", value); }}
        ///<summary>
        ///Accessor for property USERID
        ///</summary>
        public string USERID { get { return base.FieldGetC("USERID"); } set { base.FieldPut("USERID", value); }}
        ///<summary>
        ///Accessor for property HubCode
        ///</summary>
        public int HubCode { get { return base.FieldGetI("HubCode"); } set { base.FieldPut("HubCode", value); }}
        #endregion
        #region Generated Specific GetBy functions
 
        ///<summary>
        /// Set the active index to VERPAKID
        ///</summary>
        public bool SetOrderFast_VERPAKID()
        {
            // Makes VERPAKID the active order; this index also carries crate code and customer as
            // further key parts.
            return base.SetOrderFast("VERPAKID");
        }
 
        ///<summary>
        /// Set the active index to CREATIE
        ///</summary>
        public bool SetOrderFast_CREATIE()
        {
            // Makes CREATIE the active order, for walking records by creation time.
            return base.SetOrderFast("CREATIE");
        }
 
        /// <summary> 
        /// Seek based on arguments
        /// </summary>
        public bool Seek_VERPAKID(long verpakid, SeekString? fustcode = null, SeekString? debnr = null) 
        { 
            ((DbTable)this).SetOrderFast("VERPAKID");
            // Null crate code or customer are dropped from the key, so a seek on packaging ID
            // alone lands on the first record for that packaging; giving all three targets one
            // crate line for one customer.
            return base.SeekIgnoreNullValues(new object[] { "verpakid", verpakid, "fustcode", fustcode, "debnr", debnr });
        }
 
        /// <summary> 
        /// Seek based on arguments
        /// </summary>
        public bool Seek_CREATIE(DateTime creatie) 
        { 
            ((DbTable)this).SetOrderFast("CREATIE");
            // Matches an exact creation timestamp under the CREATIE order; a seek fails unless a
            // record carries that same instant.
            return base.SeekIgnoreNullValues(new object[] { "creatie", creatie });
        }
        #endregion
    }
}
