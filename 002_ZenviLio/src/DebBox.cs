/*
 * Describes DebBox, with one row per DebNR and BoxCode pair plus two boolean flags and a short
 * PrintType. GetPrimaryKey names that pair as the key, and the single index covers the same two
 * columns in the same order.
 */
namespace ZenviLio
{
    public class DebBox : Pelvirel.Data.Meta.Table<DebBox>
    {
        public Pelvirel.Data.Meta.FieldString DebNR;
        public Pelvirel.Data.Meta.FieldString BoxCode;
        public Pelvirel.Data.Meta.FieldBoolean MagPrintenInDeBox;
        public Pelvirel.Data.Meta.FieldShort PrintType;
        public Pelvirel.Data.Meta.FieldBoolean ResetFutureBoxDivision;

        public Pelvirel.Data.Meta.IndexBTree _DEBNR;

        public DebBox() { Name = "DebBox"; }

        public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
        {
            // Lists DebNR first and BoxCode second, the same column order as the _DEBNR index
            // below.
            return new Pelvirel.Data.Meta.Field[] { DebNR, BoxCode };
        }

        public override void InitFields()
        {
            DebNR = String("DebNR", 6, null, null);
            BoxCode = String("BoxCode", 6, null, null);
            MagPrintenInDeBox = Boolean("MagPrintenInDeBox", null);
            PrintType = Short("PrintType", null);
            ResetFutureBoxDivision = Boolean("ResetFutureBoxDivision", null);
        }

        public override void InitIndexes()
        {
            // Uses the mixed-case name "DebNR" like the field. A seek on DebNR alone returns that
            // value's rows ordered by BoxCode.
            _DEBNR = Index("DebNR")
                ._(DebNR, Pelvirel.Data.Meta.Direction.Ascending)
                ._(BoxCode, Pelvirel.Data.Meta.Direction.Ascending);
        }
    }
}
