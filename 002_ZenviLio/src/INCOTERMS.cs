/*
 * Defines the INCOTERMS table: a 10-wide INCOTERM key, a 50-wide OMSCHR, nine 50-wide TEXT columns
 * lettered D to L, LandCode, UnLoCode and a UseDeliveryOfOrder flag. Only INCOTERM is indexed.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class INCOTERMS : Table
    {
        public FieldString INCOTERM = null!;
        public FieldString OMSCHR = null!;
        public FieldString TEXT_D = null!;
        public FieldString TEXT_E = null!;
        public FieldString TEXT_F = null!;
        public FieldString TEXT_G = null!;
        public FieldString TEXT_H = null!;
        public FieldString TEXT_I = null!;
        public FieldString TEXT_J = null!;
        public FieldString TEXT_K = null!;
        public FieldString TEXT_L = null!;
        public FieldString LandCode = null!;
        public FieldBoolean UseDeliveryOfOrder = null!;
        public FieldString UnLoCode = null!;

        public IndexBTree _INCOTERM = null!;

        public INCOTERMS()
        {
            Name = "INCOTERMS";
        }

        public override void InitFields()
        {
            // Fields are created here and not at declaration, so every field reference stays null
            // until InitFields has run, and InitIndexes below depends on that order.
            INCOTERM = String("INCOTERM", 10);
            OMSCHR = String("OMSCHR", 50);
            TEXT_D = String("TEXT_D", 50);
            TEXT_E = String("TEXT_E", 50);
            TEXT_F = String("TEXT_F", 50);
            TEXT_G = String("TEXT_G", 50);
            TEXT_H = String("TEXT_H", 50);
            TEXT_I = String("TEXT_I", 50);
            TEXT_J = String("TEXT_J", 50);
            TEXT_K = String("TEXT_K", 50);
            TEXT_L = String("TEXT_L", 50);
            LandCode = String("LandCode", 3);
            UseDeliveryOfOrder = Boolean("UseDeliveryOfOrder");
            UnLoCode = String("UnLoCode", 6);
        }

        public override void InitIndexes()
        {
            // INCOTERM is the only index column, so lookups by any other column, such as LandCode,
            // have no index here to use.
            _INCOTERM = Index("INCOTERM").Ascending(INCOTERM);
        }
    }
}
