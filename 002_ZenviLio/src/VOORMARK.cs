/*
 * Declares the VOORMARK table schema: three six-character string fields, with single-field
 * ascending B-tree indexes on the first two and none on CELCOD.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;
    public class VOORMARK : Table
    {
        public FieldString VOORCOD;
        public FieldString WSVOORCOD;
        public FieldString CELCOD;
        public IndexBTree _VOORCOD;
        public IndexBTree _WSVOORCOD;

        public VOORMARK()
        {
            Name = "VOORMARK";
        }

        public override void InitFields()
        {
            VOORCOD = String("VOORCOD", 6);
            WSVOORCOD = String("WSVOORCOD", 6);
            CELCOD = String("CELCOD", 6);
        }

        public override void InitIndexes()
        {
            // These index calls read the field objects, so InitFields must already have run or the
            // keys would be built on null fields.
            _VOORCOD = Index("VOORCOD", Direction.Up, false)._(VOORCOD);
            _WSVOORCOD = Index("WSVOORCOD", Direction.Up, false)._(WSVOORCOD);
        }
    }
}
