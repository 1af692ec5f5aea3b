/*
 * Declares the BandWMSLaan table, whose rows are keyed by BandID, Kant and LaanID and carry two
 * further columns. The primary key and the _BandID index list the same three columns in the same
 * order. InitRelations adds a to-one link from BandID back to BANDWMS.UID, the inverse of
 * BANDWMS.BandWMSLanen.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio 
{
    public class BandWMSLaan : Table<BandWMSLaan>
    {
        public Relation BandWms;
        public FieldInteger BandID;
        public FieldInteger LaanID;
        public FieldShort Kant;
        public FieldInteger VulVolgorde;
        public FieldShort Locatie;
        
        public IndexBTree _BandID;
        
        public BandWMSLaan()
        {
            this.Name = "BandWMSLaan";
        }

        /// <inheritdoc/>
        public override Field[] GetPrimaryKey()
        {
            // The composite key runs BandID, Kant, LaanID, so one BandID may hold many rows, each
            // unique per Kant and LaanID pair.
            return new Field[] {
                    BandID,
                    Kant,
                    LaanID};
        }

        public override void InitFields()
        {
            BandID = this.Integer("BandID");
            LaanID = this.Integer("LaanID");
            Kant = this.Short("Kant");
            VulVolgorde = this.Integer("VulVolgorde");
            Locatie = this.Short("Locatie");
        }

        public override void InitIndexes()
        {
            _BandID = this.Index("BandID")
                ._(BandID)
                ._(Kant)
                ._(LaanID);
        }

        public override void InitRelations()
        {
            // This is a to-one relation: it points to the BANDWMS row whose UID equals this row's
            // BandID.
            BandWms = this.RelationToOne<BANDWMS>("BandWms").
                WithSourceKeys(BandID).
                WithTargetKeys(b => b.UID);
        }
    }
}
