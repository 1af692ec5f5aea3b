/*
 * Declares the ORDERLOCK table with six fields and one index covering DEBNR, ORDNR, TYPE and
 * BARCODE in that order. It derives from the non-generic Table, sets no primary key or relations,
 * and its constructor turns on SetExportDebug.
 */
namespace ZenviLio
{
    using System;
    using Pelvirel.Data.Meta;

    /// <summary>
    /// ORDERLOCK table.
    /// </summary>
    public class ORDERLOCK : Table
    {
        public ORDERLOCK()
        {
            this.Name = "ORDERLOCK";
            this.SetExportDebug(true);
        }

        public FieldString DEBNR;
        public FieldString ORDNR;
        public FieldShort TYPE;
        public FieldString USERID;
        public FieldDateTime MODIFIED;
        public FieldLong BARCODE;
        public IndexBTree _DEBNR;

        public override void InitFields()
        {
            this.DEBNR = String("DEBNR", 6);
            // ORDNR gets a single space as its defaultValue, so a row created without an ORDNR
            // still holds a value in the index's second column.
            this.ORDNR = String("ORDNR", 10, defaultValue: " ");
            this.TYPE = Short("TYPE", 0);
            this.USERID = String("USERID", 8);
            this.MODIFIED = DateTime("MODIFIED");
            this.BARCODE = Long("BARCODE", 0);
        }

        public override void InitIndexes()
        {
            this._DEBNR = Index("DEBNR", Direction.ASC).
                _(this.DEBNR, Direction.ASC).
                _(this.ORDNR, Direction.ASC).
                _(this.TYPE, Direction.ASC).
                _(this.BARCODE, Direction.ASC);
        }
    }
}
