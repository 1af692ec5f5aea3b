/*
 * Builds PROFVALUES from the fields of the schema's DEBITEUR table, which must already be
 * registered, followed by its own indexed integer PROFID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class PROFVALUES : Table
    {
        public FieldInteger PROFID;
        public IndexBTree _PROFID;


        public PROFVALUES() => Name = "PROFVALUES";

        public override void InitFields()
        {
            InheritFieldsFrom(Schema.Tables.Get("DEBITEUR"));
            PROFID = Integer("PROFID");
        }

        public override void InitIndexes()
        {
            _PROFID = Index("PROFID")._(PROFID);
        }
    }
}
