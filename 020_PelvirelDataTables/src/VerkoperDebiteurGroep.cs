using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over rows linking a salesperson number to a customer group number and name,
    /// keyed by a long ID.
    /// </summary>
    public class VerkoperDebiteurGroep : DecoratedDbTable , IStronglyTypedDbTable
    {
       /// <summary>
       /// Starts unwrapped; call SetDecorated before use.
       /// </summary>
       public VerkoperDebiteurGroep() : base(null)
       {
       }

       /// <summary>
       /// Wraps an existing table so its current record is read through the typed properties.
       /// </summary>
       public VerkoperDebiteurGroep(DbTable decorated)
      :base(decorated)
       {
       }

        /// <summary>
        /// Replaces the wrapped table for all later field and seek calls.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }


        #region Public properties
        ///<summary>
        ///Accessor for property ID
        ///</summary>
        public long ID { get { return base.FieldGetLI("ID"); } set { base.FieldPut("ID", value); }}
        ///<summary>
        ///Accessor for property VERKOOPNR
        ///</summary>
        public string VERKOOPNR { get { return base.FieldGetC("VERKOOPNR"); } set { base.FieldPut("VERKOOPNR", value); }}
        ///<summary>
        ///Accessor for property DEBGROEPNR
        ///</summary>
        public int DEBGROEPNR { get { return base.FieldGetI("DEBGROEPNR"); } set { base.FieldPut("DEBGROEPNR", value); }}
        ///<summary>
        ///Accessor for property DEBGROEPNAAM
        ///</summary>
        public string DEBGROEPNAAM { get { return base.FieldGetC("DEBGROEPNAAM"); } set { base.FieldPut("DEBGROEPNAAM", value); }}
        #endregion
        #region Generated Specific GetBy functions
 
        ///<summary>
        /// Set the active index to ID
        ///</summary>
        public bool SetOrderFast_ID()
        {
            // Only the ID index is exposed here, so lookups by salesperson or group need the
            // untyped table.
            return base.SetOrderFast("ID");
        }
 
        /// <summary> 
        /// Seek based on arguments
        /// </summary>
        public bool Seek_ID(long id) 
        { 
            ((DbTable)this).SetOrderFast("ID");
            // Seeks by the long row ID after setting the ID order, which stays active afterwards.
            return base.SeekIgnoreNullValues(new object[] { "id", id });
        }
        #endregion
    }
}
