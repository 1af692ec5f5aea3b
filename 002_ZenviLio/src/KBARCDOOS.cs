/*
 * Describes the KBARCDOOS table: a 24-character BARCODE and an integer DOOS, each with its own
 * single-column index. InitIndexes reads both fields, so it relies on InitFields having set them.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class KBARCDOOS : Table
    {
        public FieldString BARCODE;
        public FieldInteger DOOS;

        public IndexBTree _BARCODE;
        public IndexBTree _DOOS;

        public KBARCDOOS()
        {
            this.Name = "KBARCDOOS";
        }

        public override void InitFields()
        {
            BARCODE = String("BARCODE", 24);
            DOOS = Integer("DOOS");


        }

        public override void InitIndexes()
        {
            _BARCODE = Index("BARCODE").Key(BARCODE);
            _DOOS = Index("DOOS").Key(DOOS);
        }
    }
}
