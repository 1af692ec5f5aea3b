/*
 * Declares the BandWMSUitgezet table: an ID key column, a BandID, and a Van/Tot pair of DateTime
 * columns. The BandIDVanTot index orders rows by BandID, then Van, then Tot. InitRelations links
 * BandID to BANDWMS.UID, and here BandID is a Short, the same field type as UID.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class BandWMSUitgezet : Table<BandWMSUitgezet>
    {
        public FieldPrimaryKey ID;

        public FieldShort BandID;

        public FieldDateTime Van;

        public FieldDateTime Tot;

        public Relation BandWms;

        public IndexBTree _BandIDVanTot;

        public BandWMSUitgezet()
        {
            this.Name = "BandWMSUitgezet";
        }

        /// <inheritdoc/>
        public override void InitFields()
        {
            // ID comes from PrimaryKeyAndIndex, so this class declares no GetPrimaryKey override
            // and no separate ID index.
            ID = this.PrimaryKeyAndIndex("ID");
            BandID = this.Short("BandID");
            Van = this.DateTime("Van");
            Tot = this.DateTime("Tot");
        }

        public override void InitIndexes()
        {
            _BandIDVanTot = this.Index("BandIDVanTot").
                _(BandID).
                _(Van).
                _(Tot);
        }

        public override void InitRelations()
        {
            BandWms = this.RelationToOne<BANDWMS>("BandWms").
                WithSourceKeys(BandID).
                WithTargetKeys(i => i.UID);
        }
    }
}
