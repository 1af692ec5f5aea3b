/*
 * Defines the KOWADI table schema for the Pelvirel.Data.Meta table layer. The constructor names
 * the table and InitFields creates the column objects. InitIndexes and InitRelations then build
 * indexes and relations from those same objects, so they depend on InitFields having run first;
 * otherwise they would receive null references. Rows are keyed by KARID plus PTYBARCODE.
 * PTYBARCODE also links to BARCODES, and VPARTIJNR links to VPARTIJ.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public partial class KOWADI : Table<KOWADI>
    {
        public FieldString            KARID                  ;
        public FieldString            PTYBARCODE             ;
        public FieldDateTime          CREATIE                ;
        public FieldString            VPARTOMS               ;
        public FieldLong              VPARTIJNR              ;
        public FieldDate              GESCANDOP              ;
        public FieldInteger           DOOSNR                 ;
        public FieldString            LEVCOD                 ;
        public FieldDateTime          BOXPRINTDT             ;
        public FieldDateTime          STKPRINTDT             ;
        public FieldString            FloridayFulfillmentOrderId;
        public FieldString            LOADCARRIERBARCODE     ;
        public FieldInteger           NumberOfPackages       ;
            
        public Relation               StockItemBarcodeRecords;
        public Relation               VStockItem             ;

        public IndexBTree             _KARID                 ;
        public IndexBTree             _CREATIE               ;
        public IndexBTree             _VPARTIJNR             ;
        public IndexBTree             _LOADCARRIERBARCODE    ;
    
        public KOWADI()
            : base()
        {
            Name = "KOWADI";
        }

        /// <summary>
        /// The key order is KARID then PTYBARCODE, the same column order the _KARID index uses.
        /// </summary>
        public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
        {
            return new Pelvirel.Data.Meta.Field[] { KARID, PTYBARCODE};
        }

        public override void InitFields()
        {
            KARID                   = String   ("KARID"              , 40);
            PTYBARCODE              = String   ("PTYBARCODE"         , 40);
            CREATIE                 = DateTime ("CREATIE"              );
            VPARTOMS                = String   ("VPARTOMS"           ,20);
            VPARTIJNR               = Long     ("VPARTIJNR"          ,int.MaxValue,12);
            GESCANDOP               = Date     ("GESCANDOP"           );
            DOOSNR                  = Integer  ("DOOSNR"             ,999);
            LEVCOD                  = String   ("LEVCOD"             ,6);
            BOXPRINTDT              = DateTime ("BOXPRINTDT"           );
            STKPRINTDT              = DateTime ("STKPRINTDT"           );
            FloridayFulfillmentOrderId = String   ("FloridayFulfillmentOrderId",36);
            LOADCARRIERBARCODE      = String   ("LOADCARRIERBARCODE" ,40);
            NumberOfPackages        = Integer  ("NumberOfPackages"     );
        }
        public override void InitIndexes()
        {
            // Covers the full primary key. _LOADCARRIERBARCODE below appends PTYBARCODE after the
            // carrier barcode, so rows that share one carrier barcode are ordered by PTYBARCODE
            // within it.
            _KARID                  = Index("KARID").                    _(KARID             ).                _(PTYBARCODE);
            _CREATIE                = Index("CREATIE").                  _(CREATIE           );
            _VPARTIJNR              = Index("VPARTIJNR").                _(VPARTIJNR         );
            _LOADCARRIERBARCODE     = Index("LOADCARRIERBARCODE").       _(LOADCARRIERBARCODE). _(PTYBARCODE);
        }
        public override void InitRelations()
        {
            // Matches this row's PTYBARCODE against BARCODES.BARCODE as a to-many relation, so one
            // KOWADI row may relate to several BARCODES rows.
            StockItemBarcodeRecords = RelationToMany<BARCODES>("StockItemBarcodeRecords").
                                      WithTargetKeys(b => b.BARCODE).
                                      WithSourceKeys(PTYBARCODE);

            // A to-one lookup of the VPARTIJ row whose VPARTIJNR equals this row's VPARTIJNR; the
            // two sides share a column name but are separate fields on separate tables.
            VStockItem              = RelationToOne<VPARTIJ>("VStockItem").
                                      WithTargetKeys(b => b.VPARTIJNR).
                                      WithSourceKeys(VPARTIJNR);
        }
    }
}
