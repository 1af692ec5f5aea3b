/*
 * Describes the KubusBarcodeScan table, with one row per KubusBarcodeScanNr and two barcodes used
 * as relation keys: the string KAROPBOUWBARCODE links to BARCODES and the numeric XorderBarcode
 * links to DOOSINH. InitFields must create the fields before InitIndexes and InitRelations use
 * them. The constructor also registers an export-debug filter on CREATIE.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public partial class KubusBarcodeScan : Table<KubusBarcodeScan>
    {
        public Relation               DoosInhouden           ;
        public Relation               Barcodes               ;
        public FieldString            KAROPBOUWBARCODE       ;
        public FieldString            LAANBARCODE            ;
        public FieldDateTime          CREATIE                ;
        public FieldDateTime          SCANTIJD               ;
        public FieldLong              KubusBarcodeScanNr     ;
        public FieldLong              XorderBarcode          ;
        public FieldDateTime          UitWMSGehaalt          ;
        public FieldString            LegenUser              ;
        public FieldString            KubusBarcode           ;
        public FieldLong              PaklijstID             ;
        public IndexBTree             _KAROPBOUWBARCODE      ;
        public IndexBTree             _KubusXorderNr         ;
        public IndexBTree             _BARCODE               ;

        public KubusBarcodeScan()
            : base()
        {
            Name = "KubusBarcodeScan";

            // The filter template compares CREATIE with whatever value replaces the {0}
            // placeholder, so only rows created on or after that value match.
            SetExportDebug(false, 3, "CREATIE >= {0}");
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { KubusBarcodeScanNr };
        }

        public override void InitRelations()
        {
            // Each scan can relate to several DOOSINH rows whose BARCODE equals this scan's
            // XorderBarcode.
            DoosInhouden            = RelationToMany<DOOSINH>   ("DoosInhouden"              ).WithSourceKeys(XorderBarcode).WithTargetKeys(i => i.BARCODE);
            Barcodes                = RelationToMany<BARCODES>  ("Barcodes"                  ).WithSourceKeys(KAROPBOUWBARCODE).WithTargetKeys(i => i.BARCODE);
        }

        public override void InitFields()
        {
            KAROPBOUWBARCODE        = String   ("KAROPBOUWBARCODE"          ,         24);
            LAANBARCODE             = String   ("LAANBARCODE"               ,          6);
            CREATIE                 = DateTime ("CREATIE"                                 );
            SCANTIJD                = DateTime ("SCANTIJD"                                );
            KubusBarcodeScanNr      = Long     ("KubusBarcodeScanNr"        , int.MaxValue,              227);
            XorderBarcode           = Long     ("XorderBarcode"             , int.MaxValue              );
            UitWMSGehaalt           = DateTime ("UitWMSGehaalt"                           );
            LegenUser               = String   ("LegenUser"                 ,          8);
            KubusBarcode            = String   ("KubusBarcode"              ,          6);
            PaklijstID              = Long     ("PaklijstID"                , int.MaxValue              );
        }
        public override void InitIndexes()
        {
            _KAROPBOUWBARCODE       = Index("KAROPBOUWBARCODE").         _(KAROPBOUWBARCODE);
            // The variable is _KubusXorderNr, but the index it holds is named "KubusBarcodeScanNr"
            // and covers only the primary-key column.
            _KubusXorderNr          = Index("KubusBarcodeScanNr").       _(KubusBarcodeScanNr);
            // Named "BARCODE" although it holds no BARCODE field. It orders by XorderBarcode first
            // and PaklijstID second, so scans for one XorderBarcode sit together, sorted by
            // PaklijstID.
            _BARCODE                = Index("BARCODE").                  _(XorderBarcode).               _(PaklijstID);
        }
    }
}
