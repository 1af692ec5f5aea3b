using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over sales-target rows, keyed by salesperson code, with a month timestamp and
    /// several double target figures.
    /// </summary>
    public class VerkoopTarget : DecoratedDbTable , IStronglyTypedDbTable
    {
       /// <summary>
       /// Starts unwrapped; SetDecorated must supply a table before use.
       /// </summary>
       public VerkoopTarget() : base(null)
       {
       }

       public VerkoopTarget(DbTable decorated)
      :base(decorated)
       {
       }

        /// <summary>
        /// Replaces the wrapped table; properties then read the new table's current record.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }


        #region Public properties
        ///<summary>
        ///Accessor for property VerkopersCode
        ///</summary>
        public string VerkopersCode { get { return base.FieldGetC("VerkopersCode"); } set { base.FieldPut("VerkopersCode", value); }}
        ///<summary>
        ///Accessor for property Maand
        ///</summary>
        public DateTime Maand { get { return base.FieldGetTS("Maand"); } set { base.FieldPut("Maand", value); }}
        ///<summary>
        ///Accessor for property TargetGeschreven
        ///</summary>
        public double TargetGeschreven { get { return base.FieldGetF("TargetGeschreven"); } set { base.FieldPut("TargetGeschreven", value); }}
        ///<summary>
        ///Accessor for property TargetVerkoop
        ///</summary>
        public double TargetVerkoop { get { return base.FieldGetF("TargetVerkoop"); } set { base.FieldPut("TargetVerkoop", value); }}
        ///<summary>
        ///Accessor for property Marge
        ///</summary>
        public double Marge { get { return base.FieldGetF("Marge"); } set { base.FieldPut("Marge", value); }}
        ///<summary>
        ///Accessor for property Outlet
        ///</summary>
        public double Outlet { get { return base.FieldGetF("Outlet"); } set { base.FieldPut("Outlet", value); }}
        #endregion
        #region Generated Specific GetBy functions
 
        ///<summary>
        /// Set the active index to VerkopersCode
        ///</summary>
        public bool SetOrderFast_VerkopersCode()
        {
            // Only VerkopersCode has an index here, so the month cannot narrow a seek through
            // these methods.
            return base.SetOrderFast("VerkopersCode");
        }
 
        /// <summary> 
        /// Seek based on arguments
        /// </summary>
        public bool Seek_VerkopersCode(SeekString verkoperscode) 
        { 
            ((DbTable)this).SetOrderFast("VerkopersCode");
            // Matches on salesperson code alone, so with several months per code the cursor lands
            // on whichever record the index puts first for that code.
            return base.SeekIgnoreNullValues(new object[] { "verkoperscode", verkoperscode });
        }
        #endregion
    }
}
