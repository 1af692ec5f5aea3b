/*
 * Defines the WCFTEST table: a Long CODE, an integer TYPE and a boolean ACTIVE, indexed on CODE.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class WCFTEST : Table
    {
        public FieldLong CODE;
        public FieldInteger TYPE;
        public FieldBoolean ACTIVE;

        public IndexBTree _CODE;

        public WCFTEST()
        {
            Name = "WCFTEST";
        }

        public override void InitFields()
        {
            // CODE is declared with autoGenerate turned off and is the only indexed column.
            CODE = Long("CODE", autoGenerate: false);
            TYPE = Integer("TYPE");
            ACTIVE = Boolean("ACTIVE");
        }

        public override void InitIndexes()
        {
            _CODE = Index("CODE")._(CODE);
        }
    }
}
