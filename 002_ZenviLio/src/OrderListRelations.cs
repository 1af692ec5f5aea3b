/*
 * Declares the OrderListRelations table, whose rows each link two BESTLIST rows plus an
 * ActualisePrices flag. One link goes through OrderListCode and OrderListSubCode, the other
 * through RelatedOrderListCode and RelatedOrderListSubCode. Id is created with PrimaryKeyAndIndex,
 * and the constraint and index overrides are left empty.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;

    /// <summary>
    /// OrderListRelations table.
    /// </summary>
    public class OrderListRelations : Table<OrderListRelations>
    {
        public OrderListRelations()
        {
            this.Name = "OrderListRelations";
        }

        public Relation OrderList;
        public Relation RelatedOrderList;
        public FieldPrimaryKey Id;
        public FieldString OrderListCode;
        public FieldString OrderListSubCode;
        public FieldString RelatedOrderListCode;
        public FieldString RelatedOrderListSubCode;
        public FieldBoolean ActualisePrices;

        public override void InitFields()
        {
            this.Id = PrimaryKeyAndIndex("Id");
            this.OrderListCode = String("OrderListCode", 6);
            this.OrderListSubCode = String("OrderListSubCode", 6);
            this.RelatedOrderListCode = String("RelatedOrderListCode", 6);
            this.RelatedOrderListSubCode = String("RelatedOrderListSubCode", 6);
            this.ActualisePrices = Boolean("ActualisePrices");
        }

        /// <summary>
        /// These empty overrides replace the base implementations without calling them, so no
        /// constraints or indexes are declared beyond what InitFields sets up.
        /// </summary>
        public override void InitConstraints() { }

        public override void InitIndexes() { }

        public override void InitRelations()
        {
            // Both relations target BESTLIST through the key pair BESTCOD then BESTSUB; only the
            // source pair differs, so the same BESTLIST row can appear on either side of a link.
            this.OrderList = RelationToOne<BESTLIST>("OrderList").
                WithSourceKeys(this.OrderListCode, this.OrderListSubCode).
                WithTargetKeys(a => a.BESTCOD, a => a.BESTSUB);
            this.RelatedOrderList = RelationToOne<BESTLIST>("RelatedOrderList").
                WithSourceKeys(this.RelatedOrderListCode, this.RelatedOrderListSubCode).
                WithTargetKeys(a => a.BESTCOD, a => a.BESTSUB);
        }
    }
}
