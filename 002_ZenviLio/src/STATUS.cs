/*
 * Declares the STATUS table schema, with nine columns and eight B-tree indexes over them. The
 * constructor names the table. InitFields creates each column object and stores it in a public
 * field. InitIndexes builds its keys from those same objects, so the fields must be assigned
 * before the indexes are built. Several indexes end in a descending key read per record, so scans
 * return the highest STATUSID or the latest STATUSTIME first.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class STATUS : Table
    {
        public FieldLong STATUSID;
        public FieldString VINKUSERID;
        public FieldString USERID;
        public FieldDateTime STATUSTIME;
        public FieldMemo TEXT;
        public FieldBoolean ISMEMO;
        public FieldDateTime VINKTIME;
        public FieldString DESTUSER;
        public FieldString WEBDEBNR;

        public IndexBTree _STATUSID;        
        public IndexBTree _TIMEDESC;
        public IndexBTree _ISMEMO;
        public IndexBTree _DESTUSER;
        public IndexBTree _ISMEMO2;
        public IndexBTree _STATUSDESC;
        public IndexBTree _DESTUSERDESC;
        public IndexBTree _WEBDEBNRDESC;

        public STATUS()
            : base()
        {
            Name = "STATUS";
        }

        public override void InitFields()
        {
            STATUSID = Long("STATUSID");
            VINKUSERID = String("VINKUSERID", 8);
            USERID = String("USERID", 8);
            STATUSTIME = DateTime("STATUSTIME");
            TEXT = Memo("TEXT");
            ISMEMO = Boolean("ISMEMO");
            VINKTIME = DateTime("VINKTIME");
            DESTUSER = String("DESTUSER", 8);
            WEBDEBNR = String("WEBDEBNR", 6);
        }

        public override void InitIndexes()
        {
            _STATUSID = Index("STATUSID")._(STATUSID);
            // The key is read from each record through a lambda and marked Direction.Desc, so a
            // record stamped 10:00 sorts ahead of one stamped 09:00.
            _TIMEDESC = Index("TIMEDESC")._(r => STATUSTIME[r], default(DbFieldType), -1, Direction.Desc);
            _ISMEMO = Index("ISMEMO")._(ISMEMO)._(r => STATUSTIME[r], default(DbFieldType), -1, Direction.Desc);
            _DESTUSER = Index("DESTUSER")._(DESTUSER)._(r => STATUSID[r], default(DbFieldType), -1, Direction.Desc);
            _ISMEMO2 = Index("ISMEMO2")._(ISMEMO)._(r => STATUSID[r], default(DbFieldType), -1, Direction.Desc);
            _STATUSDESC = Index("STATUSDESC")._(r => STATUSID[r], default(DbFieldType), -1, Direction.Desc);
            // Rows are grouped by DESTUSER, then USERID, then STATUSID descending; three rows for
            // the same pair with STATUSID 5, 9 and 7 come back as 9, 7, 5.
            _DESTUSERDESC = Index("DESTUSERDESC")._(DESTUSER)._(USERID)._(r => STATUSID[r], default(DbFieldType), -1, Direction.Desc);
            _WEBDEBNRDESC = Index("WEBDEBNRDESC")._(WEBDEBNR)._(r => STATUSID[r], default(DbFieldType), -1, Direction.Desc);
        }
    }
}
