/*
 * Wraps a DbTable for OrderListRelations and maps its six columns to properties through the
 * inherited accessors: a long Id, two code/sub-code string pairs (one plain and one prefixed
 * Related), and the bool ActualisePrices. Seek_primarykey selects the primarykey tag and then
 * seeks on id alone.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data;

// ReSharper disable HeapView.BoxingAllocation
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed decorator class for database table OrderListRelations
    /// </summary>
    public class OrderListRelations : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base class in place of a table; SetDecorated provides one afterwards.
        /// </summary>
        public OrderListRelations() : base(null)
        {
        }

        public OrderListRelations(DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Hands a table to the inherited Set for an instance created without one.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// Id is a long read through FieldGetLI, and is the value Seek_primarykey looks up.
        /// </summary>
        public long Id
        {
            get
            {
                return FieldGetLI("Id");
            }

            set
            {
                FieldPut("Id", value);
            }
        }

        public string OrderListCode
        {
            get
            {
                return FieldGetC("OrderListCode");
            }

            set
            {
                FieldPut("OrderListCode", value);
            }
        }

        public string OrderListSubCode
        {
            get
            {
                return FieldGetC("OrderListSubCode");
            }

            set
            {
                FieldPut("OrderListSubCode", value);
            }
        }

        /// <summary>
        /// The Related pair mirrors OrderListCode and OrderListSubCode in type, but nothing here
        /// checks whether the two pairs differ.
        /// </summary>
        public string RelatedOrderListCode
        {
            get
            {
                return FieldGetC("RelatedOrderListCode");
            }

            set
            {
                FieldPut("RelatedOrderListCode", value);
            }
        }

        public string RelatedOrderListSubCode
        {
            get
            {
                return FieldGetC("RelatedOrderListSubCode");
            }

            set
            {
                FieldPut("RelatedOrderListSubCode", value);
            }
        }

        /// <summary>
        /// A bool column read through FieldGetL.
        /// </summary>
        public bool ActualisePrices
        {
            get
            {
                return FieldGetL("ActualisePrices");
            }

            set
            {
                FieldPut("ActualisePrices", value);
            }
        }

        /// <summary>
        /// Set index order to primarykey
        /// </summary>
        public bool SetOrderFast_primarykey()
        {
            // Returns SetOrderFast's bool for the primarykey tag unchanged.
            return SetOrderFast("primarykey");
        }

        /// <summary>
        /// Go to the record with the given id values
        /// </summary>
        public bool Seek_primarykey(object id)
        {
            // id is typed object rather than long, so any value compiles and is passed to
            // SeekIgnoreNullValues as given.
            SetOrderFast("primarykey");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
