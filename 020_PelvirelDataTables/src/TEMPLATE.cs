/*
 * Typed wrapper over a DbTable that exposes the int TEMPID and string TEMPTXT columns through the
 * base getters and FieldPut. Seek_TEMPID selects the TEMPID order before seeking on {"tempid",
 * tempid}.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class TEMPLATE : DecoratedDbTable, IStronglyTypedDbTable
    {
        public TEMPLATE() 
            : base(null)
        {
        }

        /// <summary>
        /// Wraps the given table, whereas the parameterless constructor passes null and
        /// SetDecorated later hands a table to the base Set.
        /// </summary>
        public TEMPLATE(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public int TEMPID
        {
            get { return FieldGetI("TEMPID"); }
            set { FieldPut("TEMPID", value); }
        }

        public string TEMPTXT
        {
            get { return FieldGetC("TEMPTXT"); }
            set { FieldPut("TEMPTXT", value); }
        }
        #endregion Properties


        public bool SetOrderFast_TEMPID()
        {
            return SetOrderFast("TEMPID");
        }


        public bool Seek_TEMPID(int tempid)
        {
            SetOrderFast("TEMPID");
            return SeekIgnoreNullValues(new object[] { "tempid", tempid });
        }
    }
}
