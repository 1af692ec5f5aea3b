/*
 * Declares the BARCODES table: eight columns, four B-tree indexes and two relations. The
 * constructor sets the name and the export debug settings. InitRelations appears before InitFields
 * in the file, yet it passes VERPAKID and OrderItemBarcode, so it relies on InitFields having
 * assigned them first. No primary key override is declared.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio 
{
    public class BARCODES : Table<BARCODES>
    {
        
        public Relation Verpakking;
        public Relation OrderItem;
        public FieldString BARCODE;
        public FieldString USERID;
        public FieldDateTime TIME;
        public FieldShort TYPESCAN;
        public FieldLong FKEY;
        public FieldLong VERPAKID;
        public FieldLong OrderItemBarcode;
        public FieldInteger QuantityProcessed;
        
        public IndexBTree _BARCODE;
        
        public IndexBTree _TIME;
        
        public IndexBTree _FKEY;
        
        public IndexBTree _VERPAKID;
        
        public BARCODES()
        {
            this.Name = "BARCODES";
            // The export debug call receives false, 30, and a filter text on time that contains a
            // {0} placeholder.
            this.SetExportDebug(false, 30, "time >= {0}");
        }

        public override void InitRelations()
        {
            // Despite the singular name, this is a to-many relation: it covers all VERPAKKING rows
            // whose ID equals this row's VERPAKID.
            Verpakking = this.RelationToMany<VERPAKKING>("Verpakking").
                WithSourceKeys(VERPAKID).
                WithTargetKeys(i => i.ID);

            // This is a to-one relation: it points to the ORDERREG row whose BARCODE equals
            // OrderItemBarcode, which is a Long column here.
            OrderItem = this.RelationToOne<ORDERREG>("OrderItem").
                WithSourceKeys(OrderItemBarcode).
                WithTargetKeys(i => i.BARCODE);
        }

        public override void InitFields()
        {
            BARCODE = this.String("BARCODE", 30);
            USERID = this.String("USERID", 8);
            TIME = this.DateTime("TIME");
            TYPESCAN = this.Short("TYPESCAN");
            FKEY = this.Long("FKEY");
            VERPAKID = this.Long("VERPAKID");
            OrderItemBarcode = this.Long("OrderItemBarcode");
            QuantityProcessed = this.Integer("QuantityProcessed");
        }
        
        public override void InitIndexes()
        {
            // _BARCODE and _FKEY both put TYPESCAN second, so rows sharing a BARCODE or FKEY value
            // sort by TYPESCAN. For example, FKEY 7 with TYPESCAN 1 comes before FKEY 7 with
            // TYPESCAN 2.
            _BARCODE = this.Index("BARCODE").
                _(BARCODE).
                    _(TYPESCAN);
            
            _TIME = this.Index("TIME").
                _(TIME);
            
            _FKEY = this.Index("FKEY").
                _(FKEY).
                    _(TYPESCAN);
            
            _VERPAKID = this.Index("VERPAKID").
                _(VERPAKID);
        }
    }
}
