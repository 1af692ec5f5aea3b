/*
 * Defines WEBDOCDAT, a three-column table whose one index orders rows by DOCID and then CULTURE.
 * Rows sharing a DOCID therefore sit together, ordered by CULTURE, and each carries its own DATA
 * memo.
 */
using Pelvirel.Data;
using System;

namespace ZenviLio
{
    public class WEBDOCDAT : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldInteger DOCID;
        public Pelvirel.Data.Meta.FieldString CULTURE;
        public Pelvirel.Data.Meta.FieldMemo DATA;
        public Pelvirel.Data.Meta.IndexBTree _DOCID;
        public WEBDOCDAT() { Name = "WEBDOCDAT"; }
        public override void InitFields()
        {
            DOCID = Integer("DOCID", null, null);
            CULTURE = String("CULTURE", 5, null, null);
            DATA = Memo("DATA", null, null);
        }
        public override void InitIndexes()
        {
            _DOCID = Index("DOCID")._(DOCID)._(CULTURE);
        }
    }
}
