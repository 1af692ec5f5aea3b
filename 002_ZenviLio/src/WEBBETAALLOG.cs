/*
 * Defines the WEBBETAALLOG table: seven columns indexed on the integer UID, with export debugging
 * switched on in the constructor.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class WEBBETAALLOG : Table
    {
        public FieldInteger UID;
        public FieldShort CALL;
        public FieldString USERID;
        public FieldString MESSAGE;
        public FieldMemo EXTRAINFO;
        public FieldDateTime CREATED;
        public FieldLong BETOPDRID;

        public IndexBTree _UID;

        public WEBBETAALLOG()
        {
            Name = "WEBBETAALLOG";

            // This uses the single-argument form of SetExportDebug, whereas VPARTIJ also passes a
            // count and a PARTIJDAT filter.
            SetExportDebug(true);
        }

        public override void InitFields()
        {
            UID = Integer("UID");
            CALL = Short("CALL");
            USERID = String("USERID", 6);
            MESSAGE = String("MESSAGE", 50);
            EXTRAINFO = Memo("EXTRAINFO");
            // System.DateTime is written out in full because, inside this class, the bare name
            // DateTime resolves to the inherited DateTime(...) method called on this same line.
            CREATED = DateTime("CREATED", System.DateTime.MinValue);
            BETOPDRID = Long("BETOPDRID", autoGenerate: false);
        }

        public override void InitIndexes()
        {
            _UID = Index("UID")._(UID);
        }
    }
}
