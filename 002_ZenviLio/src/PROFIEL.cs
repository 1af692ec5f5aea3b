/*
 * Defines the PROFIEL table with integer CATID and PROFID, a 50-character TEXT, a 6-character
 * DEBNR and a Gearchiveerd flag. PROFIELDEB's Profiel relation targets it on PROFID, and it keeps
 * separate single-field B-tree indexes on CATID, PROFID and DEBNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class PROFIEL : Table<PROFIEL>
    {
        public FieldInteger CATID;
        public FieldInteger PROFID;
        public FieldString TEXT;
        public FieldString DEBNR;
        public FieldBoolean Gearchiveerd;
        public IndexBTree _CATID;
        public IndexBTree _PROFID;
        public IndexBTree _DEBNR;

        public PROFIEL() => Name = "PROFIEL";

        public override void InitFields()
        {
            CATID = Integer("CATID");
            PROFID = Integer("PROFID");
            TEXT = String("TEXT", 50);
            DEBNR = String("DEBNR", 6);
            Gearchiveerd = Boolean("Gearchiveerd");
        }
        
        public override void InitIndexes()
        {
            _CATID = Index("CATID")._(CATID);
            _PROFID = Index("PROFID")._(PROFID);
            _DEBNR = Index("DEBNR")._(DEBNR);
        }
    }
}
