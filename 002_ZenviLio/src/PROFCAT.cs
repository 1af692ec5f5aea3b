/*
 * Defines the PROFCAT table as an integer CATID and a 20-character TEXT, with a B-tree index on
 * CATID that uses the field object InitFields assigns.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class PROFCAT : Table
    {
        public FieldInteger CATID;
        public FieldString TEXT;
        public IndexBTree _CATID;

        public PROFCAT() => Name = "PROFCAT";

        public override void InitFields()
        {
            CATID = Integer("CATID");
            TEXT = String("TEXT", 20);
        }
        
        public override void InitIndexes()
        {
            _CATID = Index("CATID")._(CATID);
        }
    }
}
