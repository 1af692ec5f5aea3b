using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over login history rows: user, salesperson, login and logout timestamps and a
    /// short location code.
    /// </summary>
    public class VERKOPERHIST : DecoratedDbTable , IStronglyTypedDbTable
    {
       /// <summary>
       /// Starts unwrapped; SetDecorated must supply a table first.
       /// </summary>
       public VERKOPERHIST() : base(null)
       {
       }

       public VERKOPERHIST(DbTable decorated)
      :base(decorated)
       {
       }

        /// <summary>
        /// Replaces the wrapped table; the UVA order must be set again on the new table before
        /// seeking.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }


        #region Public properties
        ///<summary>
        ///Accessor for property VERKOOPNR
        ///</summary>
        public string VERKOOPNR { get { return base.FieldGetC("VERKOOPNR"); } set { base.FieldPut("VERKOOPNR", value); }}
        ///<summary>
        ///Accessor for property USERID
        ///</summary>
        public string USERID { get { return base.FieldGetC("USERID"); } set { base.FieldPut("USERID", value); }}
        ///<summary>
        ///Accessor for property AANGEMELD
        ///</summary>
        public DateTime AANGEMELD { get { return base.FieldGetTS("AANGEMELD"); } set { base.FieldPut("AANGEMELD", value); }}
        ///<summary>
        ///Accessor for property AFGEMELD
        ///</summary>
        public DateTime AFGEMELD { get { return base.FieldGetTS("AFGEMELD"); } set { base.FieldPut("AFGEMELD", value); }}
        ///<summary>
        ///Accessor for property LOCATIE
        ///</summary>
        public short LOCATIE { get { return base.FieldGetSI("LOCATIE"); } set { base.FieldPut("LOCATIE", value); }}
        #endregion
        #region Generated Specific GetBy functions
 
        ///<summary>
        /// Set the active index to UVA
        ///</summary>
        public bool SetOrderFast_UVA()
        {
            // Makes the compound UVA index active; its key parts follow the seek order below:
            // user, salesperson, login time.
            return base.SetOrderFast("UVA");
        }
 
        /// <summary> 
        /// Seek based on arguments
        /// </summary>
        public bool Seek_UVA(SeekString userid, SeekString? verkoopnr = null, DateTime? aangemeld = null) 
        { 
            ((DbTable)this).SetOrderFast("UVA");
            // Null trailing arguments are skipped, so passing only a user seeks on that user
            // prefix and lands on the first matching row; adding salesperson and login time
            // narrows the match to one session.
            return base.SeekIgnoreNullValues(new object[] { "userid", userid, "verkoopnr", verkoopnr, "aangemeld", aangemeld });
        }
        #endregion
    }
}
