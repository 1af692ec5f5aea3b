/*
 * Defines the VRDPARTIND table: a 6-character VOORCOD and a 20-character PARTIJVELD.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VRDPARTIND : Table
    {
        public FieldString VOORCOD;
        public FieldString PARTIJVELD;

        public IndexBTree _VOORCOD;

        public VRDPARTIND()
        {
            Name = "VRDPARTIND";
        }

        public override void InitFields()
        {
            VOORCOD = String("VOORCOD", 6);
            PARTIJVELD = String("PARTIJVELD", 20);
        }

        public override void InitIndexes()
        {
            // Only VOORCOD is indexed; lookups by PARTIJVELD have no index in this table.
            _VOORCOD = Index("VOORCOD")._(VOORCOD);
        }
    }
}
