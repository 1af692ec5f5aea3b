/*
 * Typed wrapper over a DbTable with an int KEY column and a string OMSCHRIJVING column, both
 * mapped by name to the base getters and FieldPut. Seek_KEY switches to the KEY order and then
 * seeks with the single pair {"key", key}.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class TIJD : DecoratedDbTable, IStronglyTypedDbTable
    {
        public TIJD() 
            : base(null)
        {
        }

        public TIJD(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public int KEY
        {
            get { return FieldGetI("KEY"); }
            set { FieldPut("KEY", value); }
        }

        public string OMSCHRIJVING
        {
            get { return FieldGetC("OMSCHRIJVING"); }
            set { FieldPut("OMSCHRIJVING", value); }
        }
        #endregion Properties


        public bool SetOrderFast_KEY()
        {
            return SetOrderFast("KEY");
        }


        /// <summary>
        /// The order switch comes first, so the seek runs against the KEY order. SetOrderFast's own
        /// result is discarded and only the seek outcome is returned.
        /// </summary>
        public bool Seek_KEY(int key)
        {
            SetOrderFast("KEY");
            return SeekIgnoreNullValues(new object[] { "key", key });
        }
    }
}
