/*
 * Typed wrapper over a DbTable with a long ID and an Omschrijving string, both mapped by name to
 * the base getters and FieldPut. Seek_ID switches to the ID order and seeks on the single pair
 * {"id", id}.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class Thema : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base, and a table is attached later with SetDecorated.
        /// </summary>
        public Thema() 
            : base(null)
        {
        }

        public Thema(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public long ID
        {
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        }

        public string Omschrijving
        {
            get { return FieldGetC("Omschrijving"); }
            set { FieldPut("Omschrijving", value); }
        }
        #endregion Properties


        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }


        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object[] { "id", id });
        }
    }
}
