namespace ZenviLio
{
    using Pelvirel.Data.Meta;

    /// <summary>
    /// OrderkopLockDebiteur table.
    /// </summary>
    public class OrderkopLockDebiteur : Table<OrderkopLockDebiteur>
    {
        public OrderkopLockDebiteur()
        {
            this.Name = "OrderkopLockDebiteur";
        }

        public FieldLong ID;
        public FieldDateTime LockedTijd;
        public FieldString UserID;
        public FieldShort LockedInProces;
        public FieldString OrdNr;
        public FieldString DebNr;
        public IndexBTree _ID;

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { this.ID };
        }

        /// <summary>
        /// Left empty, so this table declares no relations.
        /// </summary>
        public override void InitRelations()
        {
        }

        public override void InitFields()
        {
            // The autoGenerate argument here differs from the one OrderkopLockHub passes for its
            // ID.
            this.ID = Long("ID", autoGenerate: 333);
            this.LockedTijd = DateTime("LockedTijd");
            this.UserID = String("UserID", 8);
            this.LockedInProces = Short("LockedInProces");
            this.OrdNr = String("OrdNr", 10);
            this.DebNr = String("DebNr", 6);
        }

        public override void InitIndexes()
        {
            this._ID = Index("ID", Direction.ASC).
                _(this.ID, Direction.ASC);
        }
    }
}
