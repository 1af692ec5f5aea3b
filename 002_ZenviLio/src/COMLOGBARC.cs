/*
 * Defines COMLOGBARC, whose rows hold a CBARCODE, an ORDER number and a BARCODE. Each row is
 * related to a single XORDER whose BARCODE equals its CBARCODE.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class COMLOGBARC : Table<COMLOGBARC>
    {
        public FieldLong CBARCODE;
        public FieldShort ORDER;
        public FieldLong BARCODE;

        public IndexBTree _CBARCODE;
        public IndexBTree _CBARORD;
        public IndexBTree _BARCODE;

        public Relation CommercieleXOrder;

        public COMLOGBARC()
        {
            Name = "COMLOGBARC";
        }

        public override void InitRelations()
        {
            // CBARCODE, not BARCODE, is the column joined to XORDER.BARCODE.
            CommercieleXOrder = RelationToOne<XORDER>("CommercieleXOrder")
                .WithSourceKeys(CBARCODE)
                .WithTargetKeys(a => a.BARCODE);
        }

        public override void InitFields()
        {
            CBARCODE = Long("CBARCODE", null, null, null, false);
            BARCODE = Long("BARCODE", null, null, null, false);
            ORDER = Short("ORDER");
        }

        public override void InitIndexes()
        {
            _CBARCODE = Index("CBARCODE")._(CBARCODE);
            // The composite key is CBARCODE then ORDER, so rows sharing one CBARCODE come out
            // ordered by ORDER.
            _CBARORD = Index("CBARORD")._(CBARCODE)._(ORDER);
            _BARCODE = Index("BARCODE")._(BARCODE);
        }
    }
}
