/*
 * Declares the LOGPARTIJ table, whose rows combine a PARENTNR, a LOCATIE and a UniekeDragerId with
 * integer amounts, partij numbers, a scanned barcode, a user id and a modify time. InitRelations
 * joins PARENTNR to PARTIJ.PARTIJNR, UniekeDragerId to UniekeDrager, and LOCATIE to PARTIJLOC, the
 * last with foreign-key constraints disabled. The primary key and the _PARENTNR index use the same
 * three columns in the same order, while _LOCATIE reorders them so the location comes first.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LOGPARTIJ : Table<LOGPARTIJ>
    {
        public Relation Partij;
        public Relation UniekeDrager;
        public Relation StockItemLocation;

        public FieldLong PARENTNR;//PartijId
        public FieldInteger INHRESTANT;
        public FieldString LOCATIE;//StockItemLocationCode
        public FieldString WMSLOCATIE;
        public FieldLong VPARTIJNR;
        public FieldLong PARTIJNR;
        public FieldDateTime REGDAT;
        public FieldInteger ORIGAANT; 
        public FieldString USERID;
        public FieldDateTime MODIFY;
        public FieldString WOORD;
        public FieldString SCANBARC;
        public FieldLong UniekeDragerId;//loadcarrierid
        public IndexBTree _LOCATIE;
        public IndexBTree _PARENTNR;
        public IndexBTree _VPARTIJNR;
        public IndexBTree _SCANBARC;
        

        public LOGPARTIJ()
        {
            this.Name = "LOGPARTIJ";
        }

        public override Field[] GetPrimaryKey() => new Field[] { this.PARENTNR, this.LOCATIE, this.UniekeDragerId };

        public override void InitRelations() 
        {
            // The source is PARENTNR, not this table's own PARTIJNR column; the two are separate
            // fields.
            this.Partij = base.RelationToOne<PARTIJ>("Partij")
                .WithSourceKeys(this.PARENTNR)
                .WithTargetKeys(a => a.PARTIJNR);

            // No target keys are given here, unlike the other two relations.
            this.UniekeDrager = base.RelationToOne<UniekeDrager>("UniekeDrager")
            .WithSourceKeys(this.UniekeDragerId);
            StockItemLocation = RelationToOne<PARTIJLOC>("StockItemLocation")
                .WithSourceKeys(LOCATIE)
                .WithDisabledForeignKeyConstraints();
        }

        public override void InitFields()
        {
            this.PARENTNR = base.Long("PARENTNR", null, null, "StockItemId");
            this.INHRESTANT = base.Integer("INHRESTANT");
            // LOCATIE takes its size argument from GlobalSettings.LocatieLengte instead of a
            // literal, so its declared size follows that setting.
            this.LOCATIE = base.String("LOCATIE", GlobalSettings.LocatieLengte, null, "Location");
            this.WMSLOCATIE = base.String("WMSLOCATIE", 50);
            this.VPARTIJNR = base.Long("VPARTIJNR", null, null);
            this.PARTIJNR = base.Long("PARTIJNR", null, null);
            this.REGDAT = base.DateTime("REGDAT");
            this.ORIGAANT = base.Integer("ORIGAANT");
            this.USERID = base.String("USERID", 8);
            this.MODIFY = base.DateTime("MODIFY");
            this.WOORD = base.String("WOORD", 16);
            this.SCANBARC = base.String("SCANBARC", 50);
            this.UniekeDragerId = base.Long("UniekeDragerId", null, null, "LoadCarrierId");
        }

        public override void InitIndexes()
        {
            // Leads with LOCATIE and then UniekeDragerId, so all rows at one location sit together
            // in the key order, sorted by carrier and then PARENTNR.
            this._LOCATIE = base.Index("LOCATIE")
                .Field(this.LOCATIE)
                .Field(this.UniekeDragerId)
                .Field(this.PARENTNR);

            this._PARENTNR = base.Index("PARENTNR")
                .Field(this.PARENTNR)
                .Field(this.LOCATIE)
                .Field(this.UniekeDragerId);

            this._VPARTIJNR = base.Index("VPARTIJNR").Field(this.VPARTIJNR);
            this._SCANBARC = base.Index("SCANBARC").Field(this.SCANBARC);
        }
    }
}
