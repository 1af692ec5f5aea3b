/*
 * Links a text CART_ID to a long ORDER_ID in a DbTable, with one order named ORDER and a seek on
 * it.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    public class PICKORDCAR : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PICKORDCAR() : base(null) {}
        public PICKORDCAR(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated) => Set(decorated);



        public string CART_ID
        {
            get => FieldGetC("CART_ID");
            set => FieldPut("CART_ID", value);
        }
        public long ORDER_ID
        {
            get => FieldGetLI("ORDER_ID");
            set => FieldPut("ORDER_ID", value);
        }



        public bool SetOrderFast_ORDER()
        {
            return SetOrderFast("ORDER");
        }


        /// <summary>
        /// The order is named ORDER, which differs from the column name ORDER_ID; after setting it,
        /// the long key is passed under the name order_id.
        /// </summary>
        public bool Seek_ORDER(long order_id)
        {
            ((DbTable)this).SetOrderFast("ORDER");
            return SeekIgnoreNullValues("order_id", order_id);
        }


    }
}
