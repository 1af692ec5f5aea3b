/*
 * Gives typed access to name/value settings that belong to a policy in a decorated DbTable.
 * Lookups use the PolicyID order, keyed by policyid and then item.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class PolicySetting : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PolicySetting()
            : base(null)
        { }

        public PolicySetting(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public string Item { get => FieldGetC("Item"); set => FieldPut("Item", value); }

        /// <summary>
        /// Waarde is read with FieldGetMemo while Value uses FieldGetC, so these are two separate
        /// string columns with different getters.
        /// </summary>
        public string Waarde { get => FieldGetMemo("Waarde"); set => FieldPut("Waarde", value); }

        public long PolicyID { get => FieldGetLI("PolicyID"); set => FieldPut("PolicyID", value); }

        public string Value { get => FieldGetC("Value"); set => FieldPut("Value", value); }


        public bool SetOrderFast_PolicyID()
        {
            return SetOrderFast("PolicyID");
        }

        /// <summary>
        /// item is optional; passing only policyid forwards null as the item key part.
        /// </summary>
        public bool Seek_PolicyID(long policyid, SeekString? item = null)
        {
            SetOrderFast("PolicyID");
            return SeekIgnoreNullValues("policyid", policyid, "item", item);
        }
    }
}
