/*
 * Defines the VSIOKOERS table: two Long columns with autoGenerate turned off, plus a KOERS double,
 * under one composite index.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class VSIOKOERS : Table
    {
        public FieldLong VERSCHEPID;
        public FieldLong INKORDID;
        public FieldDouble KOERS;

        public IndexBTree _VERSCHEPID;

        public VSIOKOERS()
        {
            Name = "VSIOKOERS";
        }

        public override void InitFields()
        {
            VERSCHEPID = Long("VERSCHEPID", autoGenerate: false);
            INKORDID = Long("INKORDID", autoGenerate: false);
            KOERS = Double("KOERS", 2);
        }

        public override void InitIndexes()
        {
            // The composite index is ordered by VERSCHEPID first and then by INKORDID within each
            // VERSCHEPID.
            _VERSCHEPID = Index("VERSCHEPID")._(VERSCHEPID)._(INKORDID);
        }
    }
}
