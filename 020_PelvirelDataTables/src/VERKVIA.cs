using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over sales-channel codes with a short CODE and a TXT description.
    /// </summary>
    public class VERKVIA : DecoratedDbTable , IStronglyTypedDbTable
    {
       /// <summary>
       /// Starts unwrapped; call SetDecorated before reading fields or seeking.
       /// </summary>
       public VERKVIA() : base(null)
       {
       }

       public VERKVIA(DbTable decorated)
      :base(decorated)
       {
       }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }


        #region Public properties
        ///<summary>
        ///Accessor for property CODE
        ///</summary>
        public short CODE { get { return base.FieldGetSI("CODE"); } set { base.FieldPut("CODE", value); }}
        ///<summary>
        ///Accessor for property TXT
        ///</summary>
        public string TXT { get { return base.FieldGetC("TXT"); } set { base.FieldPut("TXT", value); }}
        #endregion
        #region Generated Specific GetBy functions
 
        ///<summary>
        /// Set the active index to CODE
        ///</summary>
        public bool SetOrderFast_CODE()
        {
            return base.SetOrderFast("CODE");
        }
 
        /// <summary> 
        /// Seek based on arguments
        /// </summary>
        public bool Seek_CODE(short code) 
        { 
            ((DbTable)this).SetOrderFast("CODE");
            // Sets the CODE order before seeking and leaves it active for the caller.
            return base.SeekIgnoreNullValues(new object[] { "code", code });
        }
        #endregion
    }
}
