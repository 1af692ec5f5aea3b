/*
 * Typed wrapper over a DbTable with a long ToeslagID and an Omschrijving string, both mapped by
 * name to the base getters and FieldPut. Seek_Toeslag switches to the Toeslag order and seeks with
 * the single pair {"toeslagid", toeslagid}.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class ToeslagKop : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ToeslagKop() 
            : base(null)
        {
        }

        public ToeslagKop(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public long ToeslagID
        {
            get { return FieldGetLI("ToeslagID"); }
            set { FieldPut("ToeslagID", value); }
        }

        public string Omschrijving
        {
            get { return FieldGetC("Omschrijving"); }
            set { FieldPut("Omschrijving", value); }
        }
        #endregion Properties


        /// <summary>
        /// The order string here is Toeslag, while the column string is ToeslagID.
        /// </summary>
        public bool SetOrderFast_Toeslag()
        {
            return SetOrderFast("Toeslag");
        }


        public bool Seek_Toeslag(long toeslagid)
        {
            SetOrderFast("Toeslag");
            return SeekIgnoreNullValues(new object[] { "toeslagid", toeslagid });
        }
    }
}
