/*
 * Defines the PROSTAPPEN table. Rows are identified by an integer PROJID and an integer STAPNR and
 * carry a memo TEXT, three doubles, three date-times, a long COMMID and other columns. Three
 * indexes cover PROJID, the pair PROJID and STAPNR, and COMMID.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class PROSTAPPEN : Table
    {
        public FieldInteger PROJID;
        public FieldInteger STAPNR;
        public FieldMemo TEXT;
        public FieldString OUTUSERID;
        public FieldDouble WTIJD;
        public FieldDouble TIJD;
        public FieldDouble TWTIJD;
        public FieldString PRESTAP;
        public FieldDateTime INITDATE;
        public FieldDateTime GEWDATE;
        public FieldDateTime DATE;
        public FieldString DAGNAME;
        public FieldLong COMMID;
        public FieldInteger COLOR;
        public FieldInteger PRIO;
        public IndexBTree _PROJID;
        public IndexBTree _PROSTAP;
        public IndexBTree _COMMID;

        public PROSTAPPEN() => Name = "PROSTAPPEN";

        public override void InitFields()
        {
            PROJID = Integer("PROJID");
            STAPNR = Integer("STAPNR");
            TEXT = Memo("TEXT");
            OUTUSERID = String("OUTUSERID", 8);
            WTIJD = Double("WTIJD", 2);
            TIJD = Double("TIJD", 2);
            TWTIJD = Double("TWTIJD", 2);
            PRESTAP = String("PRESTAP", 15);
            INITDATE = DateTime("INITDATE");
            GEWDATE = DateTime("GEWDATE");
            DATE = DateTime("DATE");
            DAGNAME = String("DAGNAME", 15);
            COMMID = Long("COMMID", null, null, null, false);
            COLOR = Integer("COLOR");
            PRIO = Integer("PRIO");
        }

        public override void InitIndexes()
        {
            _PROJID = Index("PROJID")._(PROJID);
            // PROJID leads this composite index, so rows sort by PROJID and then by STAPNR. For
            // example, PROJID 5 with STAPNR 1, 2, 3 sit together in order. The separate _PROJID
            // index covers the same leading field alone.
            _PROSTAP = Index("PROSTAP")._(PROJID)._(STAPNR);
            _COMMID = Index("COMMID")._(COMMID);
        }
    }
}
