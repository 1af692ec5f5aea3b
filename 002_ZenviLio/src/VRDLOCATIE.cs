/*
 * Defines the VRDLOCATIE table, a CODE and TEXT pair indexed on CODE.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VRDLOCATIE : Table
    {
        public FieldString CODE;
        public FieldString TEXT;

        public IndexBTree _CODE;

        public VRDLOCATIE()
        {
            Name = "VRDLOCATIE";
        }

        public override void InitFields()
        {
            // The CODE width is read from GlobalSettings.LocatieLengte, so changing that setting
            // changes the column width.
            CODE = String("CODE", GlobalSettings.LocatieLengte);
            TEXT = String("TEXT", 50);
        }

        public override void InitIndexes()
        {
            _CODE = Index("CODE")._(CODE);
        }
    }
}
