/*
 * Declares the NIEUWSITEM table. The constructor names it, InitFields binds nine columns, and
 * InitIndexes adds three single-field indexes over the members set there.
 */
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>
    /// NIEUWSITEM
    /// </summary>
    public class NIEUWSITEM : Table
    {
        public FieldInteger NIEUWSITEMID; public FieldString TITLE; public FieldMemo TEXT; public FieldString IMAGE; public FieldString VIDEOURL; public FieldDateTime DATE; public FieldDateTime PUBDATE; public FieldString URLTITLE; public FieldString NIEUWSCATEGORY;
        public NIEUWSITEM() { Name = "NIEUWSITEM"; }

        public IndexBTree _ID, _DATE, _PUBDATE;
        
        public override void InitFields()
        {
            NIEUWSITEMID = Integer("NIEUWSITEMID");
            TITLE = String("TITLE", 100);
            TEXT = Memo("TEXT");
            IMAGE = String("IMAGE", 100);
            VIDEOURL = String("VIDEOURL", 100);
            DATE = DateTime("DATE");
            PUBDATE = DateTime("PUBDATE");
            URLTITLE = String("URLTITLE", 100);
            NIEUWSCATEGORY = String("NIEUWSCATEGORY", 50);
        }
        public override void InitIndexes()
        {
            // The member is called _ID, but the index name string is NIEUWSITEMID, matching its
            // column rather than the member.
            _ID = Index("NIEUWSITEMID")._(NIEUWSITEMID);
            // DATE and PUBDATE are indexed separately, so ordering by either works on its own, but
            // no key combines both.
            _DATE = Index("DATE")._(DATE);
            _PUBDATE = Index("PUBDATE")._(PUBDATE);
        }
    }
}
