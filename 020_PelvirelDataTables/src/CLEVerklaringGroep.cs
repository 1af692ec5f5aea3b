/*
 * Exposes a table with a long ID, an int GroepCod, an Omschrijving string and a CleVerklaringEis
 * string as typed properties over an inherited DbTable wrapper, with one ID order and its seek.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel;
#pragma warning disable 0618

#nullable enable
#pragma warning disable 1591

namespace Pelvirel.Data.Tables
{
    public class CLEVerklaringGroep : DecoratedDbTable, IStronglyTypedDbTable
    {
        public CLEVerklaringGroep() : base() {}

        public CLEVerklaringGroep(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        public long ID
        {
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        }

        public int GroepCod
        {
            get { return FieldGetI("GroepCod"); }
            set { FieldPut("GroepCod", value); }
        }

        public string Omschrijving
        {
            get { return FieldGetC("Omschrijving"); }
            set { FieldPut("Omschrijving", value); }
        }

        /// <summary>
        /// CleVerklaringEis is a plain string column, and nothing in this class ties it to the Eis
        /// column of CLEVerklaring.
        /// </summary>
        public string CleVerklaringEis
        {
            get { return FieldGetC("CleVerklaringEis"); }
            set { FieldPut("CleVerklaringEis", value); }
        }

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        /// <summary>
        /// Selects the ID order without checking its result, then seeks on the boxed long id.
        /// </summary>
        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object?[] { "id", id });
        }

    }
}
