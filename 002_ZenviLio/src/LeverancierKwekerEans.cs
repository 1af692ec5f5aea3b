/*
 * Defines LeverancierKwekerEans, keyed by LeverancierCode and a thirteen-character KwekerEan, with
 * a description of up to 200 characters.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LeverancierKwekerEans : Table
    {
        public FieldString LeverancierCode;
        public FieldString KwekerEan;
        public FieldString KwekerOmschrijving;

        public IndexBTree _LEVCOD;

        public override Field[] GetPrimaryKey()
        {
            return [LeverancierCode, KwekerEan];
        }

        public LeverancierKwekerEans()
        {
            Name = "LeverancierKwekerEans";
        }

        public override void InitFields()
        {
            LeverancierCode = String("LeverancierCode", 6);
            KwekerEan = String("KwekerEan", 13);
            KwekerOmschrijving = String("KwekerOmschrijving", 200);
        }

        public override void InitIndexes()
        {
            // The index is named LEVCOD although its first column is LeverancierCode; the name
            // string and the field are separate, and the columns match the primary key.
            _LEVCOD = Index("LEVCOD", Direction.Ascending)
                .@_(LeverancierCode, Direction.Ascending)
                .@_(KwekerEan, Direction.Ascending)
                ;
        }
    }
}
