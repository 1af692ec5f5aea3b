/*
 * Declares two tables of the same shape, each holding a scanned Barcode with a Created date and a
 * UserId. The order buffer adds an XOrderBarcode and the tafel buffer adds a TafelNummer. Both are
 * indexed on UserId then Created, so one user's entries come out by date.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class PickToPackingOrderBuffer : Table<PickToPackingOrderBuffer>

    {
        public FieldString Barcode;
        public FieldLong XOrderBarcode;
        public FieldDate Created;
        public FieldString UserId;

        public IndexBTree _User;

        public PickToPackingOrderBuffer() : base()
        {
            Name = nameof(PickToPackingOrderBuffer);
        }

        public override void InitFields()
        {
            Barcode = String(26); // Not all barcodes are 25 long :(
            XOrderBarcode = Long();
            Created = Date();
            UserId = String(8);
        }

        public override Field[] GetPrimaryKey()
        {
            // Barcode alone is the key, so the same barcode cannot be stored twice, whichever user
            // scanned it.
            return [Barcode];
        }

        public override void InitIndexes()
        {
            _User = Index("USER")
                .@_(UserId)
                .@_(Created);
        }
    }

    public class PickToPackingTafelBuffer : Table<PickToPackingTafelBuffer>
    {
        public FieldString Barcode;
        public FieldInteger TafelNummer;
        public FieldDate Created;
        public FieldString UserId;

        public IndexBTree _User;

        public PickToPackingTafelBuffer() : base()
        {
            Name = nameof(PickToPackingTafelBuffer);
        }

        public override void InitFields()
        {
            // This Barcode holds only three characters, against 26 in the order buffer.
            Barcode = String(3);
            TafelNummer = Integer();
            Created = Date();
            UserId = String(8);
        }

        public override Field[] GetPrimaryKey()
        {
            // Defers to the base key definition rather than naming Barcode, as the order buffer
            // does.
            return base.GetPrimaryKey();
        }

        public override void InitIndexes()
        {
            _User = Index("USER")
                .@_(UserId)
                .@_(Created);
        }
    }
}
