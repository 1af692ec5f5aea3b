/*
 * Describes the PROFFIELDS table, which has an integer PROFID, a 30-character FIELDNAME and a
 * short TABLE column, indexed by PROFID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class PROFFIELDS : Table
    {
        public FieldInteger PROFID;
        public FieldString FIELDNAME;
        public FieldShort TABLE;
        public IndexBTree _PROFID;

        public PROFFIELDS() => Name = "PROFFIELDS";

        public override void InitFields()
        {
            PROFID = Integer("PROFID");
            FIELDNAME = String("FIELDNAME", 30);
            // TABLE is declared as a plain short and no relation ties it to another table here.
            TABLE = Short("TABLE");
        }

        public override void InitIndexes()
        {
            _PROFID = Index("PROFID")._(PROFID);
        }
    }
}
