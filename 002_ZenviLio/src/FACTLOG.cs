/*
 * Declares the FACTLOG table with eight columns, three B-tree indexes and no relations. Besides
 * setting the name, the constructor configures export debugging through SetExportDebug. Both index
 * building and field creation depend on InitFields having assigned the field objects.
 */
using System;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public class FACTLOG : Table<FACTLOG>
    {
        // Fields
        public FieldString     DEBNR; // DEBNR (String)
        public FieldString     ORDNR; // ORDNR (String)
        public FieldLong       FACTIDENT; // FACTIDENT (Long)
        public FieldString     FACTNR;
        public FieldDateTime   DATETIME; // DATETIME
        public FieldInteger    LOGTYPE; // LOGTYPE
        public FieldInteger    INVALIDTYP; // INVALIDTYP
        public FieldString     USERID; // USERID

        // Indexes
        public IndexBTree _DEBNR; // FACTLOG:DEBNR
        public IndexBTree _FACTIDENT; // FACTLOG:FACTIDENT
        public IndexBTree _DATETIME;

        public FACTLOG()
        {
            this.Name = "FACTLOG";

            // The arguments are passed as written: false, 30, and a filter text whose {0}
            // placeholder sits after a comparison on the datetime column. Whatever value fills the
            // placeholder is therefore compared against DATETIME.
            SetExportDebug(false, 30, "datetime >= {0}");
        }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            ORDNR = String("ORDNR", 10);
            FACTNR = String("FACTNR", 10);
            FACTIDENT = Long("FACTIDENT");
            DATETIME = DateTime("DATETIME");
            LOGTYPE = Integer("LOGTYPE");
            INVALIDTYP = Integer("INVALIDTYP");
            USERID = String("USERID", 8);
        }

        public override void InitIndexes()
        {
            // Four-column key in the order DEBNR, ORDNR, FACTIDENT, DATETIME. A scan for one DEBNR
            // and ORDNR returns its log rows grouped by FACTIDENT, and within each FACTIDENT in
            // DATETIME order.
            _DEBNR = Index("DEBNR")
                ._(this.DEBNR)
                ._(this.ORDNR)
                ._(this.FACTIDENT)
                ._(this.DATETIME);

            _FACTIDENT = Index("FACTIDENT")
                ._(this.FACTIDENT);

            // A separate single-column index on DATETIME supports lookups by time alone, which the
            // four-column DEBNR index cannot serve because DATETIME is its last key.
            _DATETIME = Index("DATETIME")
                ._(this.DATETIME);
        }
    }
}
