/*
 * Declares the OrderNoParameters table. It is keyed by DebNr and OrdNr through GetPrimaryKey and
 * indexed on the same two columns in the same order. The other fields hold a creation time, a
 * selected date, a FixedOrderNo sized like OrdNr, and a TransportOption integer.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;

    /// <summary>
    /// OrderNoParameters table.
    /// </summary>
    public class OrderNoParameters : Table<OrderNoParameters>
    {
        public OrderNoParameters()
        {
            this.Name = "OrderNoParameters";
        }

        public FieldDateTime CreationDateTime;
        public FieldString DebNr;
        public FieldString OrdNr;
        public FieldDateTime SelectedDate;
        public FieldString FixedOrderNo;
        public FieldInteger TransportOption;
        public IndexBTree _DEBNR;

        public override Field[] GetPrimaryKey()
        {
            // Builds a new array on each call; both entries are null if InitFields has not run
            // yet.
            return new Field[]
            {
                this.DebNr,
                this.OrdNr
            };
        }

        public override void InitFields()
        {
            this.CreationDateTime = DateTime("CreationDateTime");
            this.DebNr = String("DebNr", 6);
            this.OrdNr = String("OrdNr", 10);
            this.SelectedDate = DateTime("SelectedDate");
            this.FixedOrderNo = String("FixedOrderNo", 10);
            this.TransportOption = Integer("TransportOption");
        }

        public override void InitIndexes()
        {
            // The index is named DEBNR but covers DebNr and then OrdNr, matching the order of the
            // primary key.
            this._DEBNR = Index("DEBNR", Direction.ASC).
                _(this.DebNr, Direction.ASC).
                _(this.OrdNr, Direction.ASC);
        }
    }
}
