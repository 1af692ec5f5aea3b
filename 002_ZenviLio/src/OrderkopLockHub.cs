namespace ZenviLio
{
    using Pelvirel.Data.Meta;

    /// <summary>
    /// OrderkopLockHub table.
    /// </summary>
    public class OrderkopLockHub : Table<OrderkopLockHub>
    {
        public OrderkopLockHub()
        {
            this.Name = "OrderkopLockHub";
        }

        public FieldLong ID;
        public FieldDateTime LockedTijd;
        public FieldString UserID;
        public FieldShort LockedInProces;
        public FieldString OrdNr;
        public FieldInteger HubCode;
        public IndexBTree _ID;

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { this.ID };
        }

        /// <summary>
        /// An empty override, so no relations are declared and OrdNr and HubCode link to no other
        /// table here.
        /// </summary>
        public override void InitRelations()
        {
        }

        public override void InitFields()
        {
            // Only ID appears in the primary key and the index; OrdNr and HubCode are in neither.
            this.ID = Long("ID", autoGenerate: 334);
            this.LockedTijd = DateTime("LockedTijd");
            this.UserID = String("UserID", 8);
            this.LockedInProces = Short("LockedInProces");
            this.OrdNr = String("OrdNr", 10);
            this.HubCode = Integer("HubCode");
        }

        public override void InitIndexes()
        {
            this._ID = Index("ID", Direction.ASC).
                _(this.ID, Direction.ASC);
        }
    }
}
