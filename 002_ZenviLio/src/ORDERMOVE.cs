/*
 * Declares the ORDERMOVE table, which pairs a DEBNR and ORDNR with a TODEBNR, a TOORDNR and a
 * VERPID. It has a single index on DEBNR, ORDNR and VERPID, and no primary key override.
 */
namespace ZenviLio
{
    using System;
    using Pelvirel.Data.Meta;

    /// <summary>
    /// ORDERMOVE table.
    /// </summary>
    public class ORDERMOVE : Table
    {
        public ORDERMOVE()
        {
            this.Name = "ORDERMOVE";
        }

        public FieldString DEBNR;
        public FieldString ORDNR;
        public FieldString TODEBNR;
        public FieldString TOORDNR;
        public FieldLong VERPID;
        public IndexBTree _DEBNR;

        public override void InitFields()
        {
            this.DEBNR = String("DEBNR", 6);
            this.ORDNR = String("ORDNR", 10);
            // TODEBNR and TOORDNR use the same sizes as DEBNR and ORDNR, 6 and 10, so a value from
            // one pair fits the other.
            this.TODEBNR = String("TODEBNR", 6);
            this.TOORDNR = String("TOORDNR", 10);
            this.VERPID = Long("VERPID");
        }

        public override void InitIndexes()
        {
            this._DEBNR = Index("DEBNR", Direction.ASC).
                _(this.DEBNR, Direction.ASC).
                _(this.ORDNR, Direction.ASC).
                _(this.VERPID, Direction.ASC);
        }
    }
}
