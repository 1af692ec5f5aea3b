/*
 * Declares the NIEUWSITEM table: an integer id, TITLE, a memo TEXT, IMAGE and VIDEOURL strings,
 * DATE and PUBDATE, URLTITLE and NIEUWSCATEGORY. Unlike most tables here, its columns are
 * auto-properties assigned in InitFields. The three single-field indexes, on NIEUWSITEMID, DATE
 * and PUBDATE, read those properties, so InitIndexes must follow InitFields.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;

    public class NIEUWSITEM : Table
    {
        public NIEUWSITEM() : base() => this.Name = "NIEUWSITEM";

        public override void InitFields()
        {
            NIEUWSITEMID = Integer(name: "NIEUWSITEMID");
            // The length 100 is passed by position here, while the other String calls name their
            // length argument.
            TITLE = String(name: "TITLE", 100);
            TEXT = Memo(name: "TEXT");
            IMAGE = String(name: "IMAGE", length: 100);
            VIDEOURL = String(name: "VIDEOURL", length: 100);
            DATE = DateTime(name: "DATE");
            PUBDATE = DateTime(name: "PUBDATE");
            URLTITLE = String(name: "URLTITLE", length: 100);
            NIEUWSCATEGORY = String(name: "NIEUWSCATEGORY", length: 50);
        }

        public override void InitIndexes()
        {
            _ID = Index("NIEUWSITEMID").Min().Field(NIEUWSITEMID);
            _DATE = Index("DATE").Min().Field(DATE);
            _PUBDATE = Index("PUBDATE").Min().Field(PUBDATE);
        }

        public IndexBTree _ID;
        public IndexBTree _DATE;
        public IndexBTree _PUBDATE;

        public FieldInteger NIEUWSITEMID { get; set; }
        public FieldString TITLE { get; set; }
        public FieldMemo TEXT { get; set; }
        public FieldString IMAGE { get; set; }
        public FieldString VIDEOURL { get; set; }
        public FieldDateTime DATE { get; set; }
        public FieldDateTime PUBDATE { get; set; }
        public FieldString URLTITLE { get; set; }
        public FieldString NIEUWSCATEGORY { get; set; }

    }
}
