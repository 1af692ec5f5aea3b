/*
 * Gives typed access to policy rows in a decorated DbTable: a long ID, a description, an int Order
 * and two bool flags. Lookups go by ID through the ID order.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class Policy : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public Policy()
            : base(null)
        { }

        public Policy(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public long ID { get => FieldGetLI("ID"); set => FieldPut("ID", value); }

        public string Description { get => FieldGetC("Description"); set => FieldPut("Description", value); }

        public int Order { get => FieldGetI("Order"); set => FieldPut("Order", value); }

        /// <summary>
        /// AppliesToAllUsers and Disable are bool columns read with FieldGetL.
        /// </summary>
        public bool AppliesToAllUsers { get => FieldGetL("AppliesToAllUsers"); set => FieldPut("AppliesToAllUsers", value); }

        public bool Disable { get => FieldGetL("Disable"); set => FieldPut("Disable", value); }


        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        /// <summary>
        /// Sets the ID order before seeking, so the seek is matched against the ID key.
        /// </summary>
        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
