/*
 * Describes the WmsScanners table: a long ID that GetPrimaryKey returns as the only key column,
 * ScannerId and PickZone, report and printer settings, several Short counters, and long columns
 * that refer to other scanner rows. InitRelations adds a to-one relation from LoopRouteId to the
 * KEY of LOOPROUTE. Both InitRelations and InitIndexes read Field objects that InitFields creates,
 * so InitFields has to run before either of them.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class WmsScanners : Table<WmsScanners>
    {
        public WmsScanners() {

            Name = "WmsScanners";
            
        }

        public FieldLong      ID;
        public FieldInteger   ScannerId;
        public FieldString    PickZone;
        public FieldInteger   BufferPosities;
        public FieldInteger   DozenBerekenen;
        public FieldString    Report;
        public FieldString    Printer;
        public FieldString    DoosStickerReport;
        public FieldLong      LoopRouteId;
        public FieldShort     ScannerTypeId;
        public FieldShort     ExtraBijEenMedewerker;
        public FieldShort     ExtraBijTweePlusMedewerkers;
        public FieldShort     MaximumKrattenOnderweg;
        public FieldString    StickerPrinterIPAdres;
        public FieldString    StickerZplFolder;
        public FieldLong      UitgangScannerId;
        public FieldBoolean   MagLegeKrattenAf;
        public FieldLong      ReserveringPlaatsScanner;
        public FieldMemo      SubUitgangen;

        public override Field[] GetPrimaryKey()
            => new Field[] { this.ID };

        /// <summary>
        /// This relation handle is private and is assigned only in InitRelations.
        /// </summary>
        Relation LoopRoute;

        /// <summary>
        /// Links many WmsScanners rows to one LOOPROUTE row by matching LoopRouteId against
        /// LOOPROUTE.KEY. WithSourceKeys receives the LoopRouteId field object, so that field must
        /// already be assigned.
        /// </summary>
        public override void InitRelations() {

            /// Foreign Key(n) -> primary (1)
            LoopRoute = RelationToOne<LOOPROUTE>("LoopRoute")
                            .WithSourceKeys(this.LoopRouteId)
                            .WithTargetKeys(l => l.KEY);


        }

        public override void InitFields() {

            ID                          = Long       ("ID"                          , null, 269     );
            ScannerId                   = Integer    ("ScannerId"                   );
            PickZone                    = String     ("PickZone"                    , length: 1     );
            BufferPosities              = Integer    ("BufferPosities"              );
            DozenBerekenen              = Integer    ("DozenBerekenen"              );
            Report                      = String     ("Report"                      , length: 32    );
            Printer                     = String     ("Printer"                     , length: 64    );
            DoosStickerReport           = String     ("DoosStickerReport"           , length: 32    );
            LoopRouteId                 = Long       ("LoopRouteId"                 );
            ScannerTypeId               = Short      ("ScannerTypeId"               );
            ExtraBijEenMedewerker       = Short      ("ExtraBijEenMedewerker"       );
            ExtraBijTweePlusMedewerkers = Short      ("ExtraBijTweePlusMedewerkers" );
            MaximumKrattenOnderweg      = Short      ("MaximumKrattenOnderweg"      );
            // If this column holds a dotted IPv4 address, 15 characters fits exactly the longest
            // form, 255.255.255.255.
            StickerPrinterIPAdres       = String     ("StickerPrinterIPAdres"       , length: 15    );
            StickerZplFolder            = String     ("StickerZplFolder"            , length: 255   );
            // ReserveringPlaatsScanner and UitgangScannerId are plain longs with no relation
            // declared, so, unlike LoopRouteId, nothing in the model ties them to another row.
            ReserveringPlaatsScanner    = Long       ("ReserveringPlaatsScanner"    );
            // SubUitgangen is a Memo, so no length limit is set for it here.
            SubUitgangen                = Memo       ("SubUitgangen"                );
            MagLegeKrattenAf            = Boolean    ("MagLegeKrattenAf"            );
            UitgangScannerId            = Long       ("UitgangScannerId"            );

        }

        public IndexBTree _ID;

        public override void InitIndexes() {

            // Only ID is indexed, and not uniquely, so lookups by ScannerId or PickZone have no
            // index on this table.
            _ID = Index("ID", unique: false)._(this.ID);
        }

    }
}
