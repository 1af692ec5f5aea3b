/*
 * Declares the SQLCONNS table, which stores a memo CONNSTRING, a memo QUERY and a TABLE string
 * declared with 20 for each integer KEY, with a single index on KEY.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class SQLCONNS: Table
    {
        public FieldInteger KEY;
        public FieldMemo CONNSTRING;
        public FieldMemo QUERY;
        public FieldString TABLE;

        public IndexBTree _KEY;

        public SQLCONNS() : base()
        {
            Name = "SQLCONNS";
        }


        public override void InitFields()
        {
            KEY = Integer("KEY", null, null);
            CONNSTRING= Memo("CONNSTRING", null, null);
            QUERY = Memo("QUERY", null, null);
            TABLE = String("TABLE", 20, null, null);
        }

        public override void InitIndexes()
        {
            _KEY = Index("KEY").
                _(KEY);
        }
    }
}
