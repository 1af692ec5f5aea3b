/*
 * Describes the WmsScanLog table: a long ID that GetPrimaryKey returns as the only key column, the
 * text columns KratBarcode, PickZone, Melding and User, integer scan codes and a ScanTime. The
 * table is indexed on ID, on KratBarcode, and on KratBarcode together with ScanTime.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class WmsScanLog : Table<WmsScanLog>
    {
        public WmsScanLog() {

            Name = "WmsScanLog";

        }

        public FieldLong      ID;
        public FieldString    KratBarcode;
        public FieldString    PickZone;
        public FieldInteger   ScanTypeId;
        public FieldString    Melding;
        public FieldInteger   ScanResult;
        public FieldDateTime  ScanTime;
        public FieldInteger   ScannerId;
        public FieldString    User;

        public override Field[] GetPrimaryKey()
            => new Field[] { this.ID };

        public override void InitFields() {

            ID            = Long       ("ID"                , null, 308     );
            KratBarcode   = String     ("KratBarcode"       , length: 50    );
            PickZone      = String     ("PickZone"          , length: 1     );
            ScanTypeId    = Integer    ("ScanTypeId"        );
            Melding       = String     ("Melding"           , length: 100   );
            ScanResult    = Integer    ("ScanResult"        );
            ScanTime      = DateTime   ("ScanTime"          );
            ScannerId     = Integer    ("ScannerId"         );
            // User is limited to 8 characters, the same width as USERID on the WMS order tables.
            User          = String     ("User"              , length: 8     );

        }

        public IndexBTree _ID, _KratBarcode, _KratBarcodeScanTime;

        public override void InitIndexes() {

            _ID = Index("ID", unique: false)._(this.ID);

            _KratBarcode = Index("KratBarcode", unique: false)._(this.KratBarcode);

            // Ordered by KratBarcode and then ScanTime, so all scans of one barcode sit together
            // in time order, which suits finding the latest scan of a given barcode; _KratBarcode
            // covers the same leading column on its own.
            _KratBarcodeScanTime = Index("KratBarcodeScanTime", unique: false)._(this.KratBarcode)
                                        ._(this.ScanTime);
        }
    }
}
