/*
 * Declares the LoyaltyAmount table, which maps a points count to a double Amount under a long ID
 * primary key, with no relations and one index on ID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LoyaltyAmount : Table<LoyaltyAmount>
    {
        /// <summary>
        /// This constant equals the literal 2 given to Double for Amount; nothing reads this
        /// constant there, so keep the two in step.
        /// </summary>
        public const int AmountDecimals = 2;

        public FieldLong ID;
        public FieldInteger Points;
        public FieldDouble Amount;
        public IndexBTree _ID;

        public LoyaltyAmount()
        {
            this.Name = "LoyaltyAmount";
        }

        public override Field[] GetPrimaryKey() => new[] { this.ID };

        public override void InitRelations() { }

        public override void InitFields()
        {
            this.ID = base.Long("ID", null, 389);
            this.Points = base.Integer("Points");
            this.Amount = base.Double("Amount", 2);
        }

        public override void InitIndexes()
        {
            this._ID = base.Index("ID").Field(this.ID);
        }
    }
}
