/*
 * Exposes a table with a long ID and string Eis, LandCod, Product and Waarde columns as typed
 * properties over an inherited DbTable wrapper. It offers an ID order and an Eis order, each with
 * a seek that selects the order first.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel;
#pragma warning disable 0618

#nullable enable
#pragma warning disable 1591

namespace Pelvirel.Data.Tables
{
    public class CLEVerklaring : DecoratedDbTable, IStronglyTypedDbTable
    {
        public CLEVerklaring() : base() {}

        public CLEVerklaring(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        public long ID
        {
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        }

        public string Eis
        {
            get { return FieldGetC("Eis"); }
            set { FieldPut("Eis", value); }
        }

        public string LandCod
        {
            get { return FieldGetC("LandCod"); }
            set { FieldPut("LandCod", value); }
        }

        public string Product
        {
            get { return FieldGetC("Product"); }
            set { FieldPut("Product", value); }
        }

        public string Waarde
        {
            get { return FieldGetC("Waarde"); }
            set { FieldPut("Waarde", value); }
        }

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool SetOrderFast_Eis()
        {
            return SetOrderFast("Eis");
        }

        /// <summary>
        /// Boxes the long id under the name "id" in the key array.
        /// </summary>
        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object?[] { "id", id });
        }

        /// <summary>
        /// Seeks on the Eis order with landcod as an optional second key, so Product and Waarde
        /// take no part in any seek here.
        /// </summary>
        public bool Seek_Eis(SeekString eis, SeekString? landcod = null)
        {
            SetOrderFast("Eis");
            return SeekIgnoreNullValues(new object?[] { "eis", eis, "landcod", landcod });
        }

    }
}
