/*
 * Declares the columns of a table named TAKEN, one row per task. A row carries a customer number,
 * registration and to-do date and time, remarks, an attached file stored as name plus blob, and
 * execution details (user, date-time, result, done flag).
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public partial class TAKEN : Table
    {
        public TAKEN()
            : base()
        {
            Name = "TAKEN";
        }

        public FieldLong CODE;
        public FieldString DEBNR;
        public FieldDate REGDATE;
        public FieldInteger AKTIE;
        public FieldDate TODODATE;
        public FieldTime TODOTIME;
        public FieldMemo OPMERKING;
        public FieldString FILENAME;
        public FieldBlob FILEDATA;
        public FieldString UITVOERUSERID;
        public FieldMemo RESULTAAT;
        public FieldDateTime UITVOERDATETIME;
        public FieldString USERID;
        public FieldBoolean UITGEVOERD;
        public FieldString UITVOERDER;
        public FieldMemo FACTNR;
        public FieldLong TAAKID;

        /// <summary>
        /// Every call creates new field objects, so each public field stays null until this method
        /// has run.
        /// </summary>
        public override void InitFields()
        {
            // AutoInc is false here and on TAAKID, so whoever inserts a row must supply CODE
            // itself.
            CODE = Long("CODE", AutoInc: false);
            DEBNR = String("DEBNR", 6);
            REGDATE = Date("REGDATE");
            AKTIE = Integer("AKTIE");
            TODODATE = Date("TODODATE");
            TODOTIME = Time("TODOTIME");
            OPMERKING = Memo("OPMERKING");
            FILENAME = String("FILENAME", 100);
            // Only the bytes are stored here. The file's name lives separately in FILENAME, and
            // nothing in this class ties the two together.
            FILEDATA = Blob("FILEDATA");
            UITVOERUSERID = String("UITVOERUSERID", 6);
            RESULTAAT = Memo("RESULTAAT");
            UITVOERDATETIME = DateTime("UITVOERDATETIME");
            // USERID, UITVOERUSERID and UITVOERDER all share DEBNR's six-character width.
            USERID = String("USERID", 6);
            UITGEVOERD = Boolean("UITGEVOERD", false);
            UITVOERDER = String("UITVOERDER", 6);
            FACTNR = Memo("FACTNR");
            TAAKID = Long("TAAKID", AutoInc: false);
        }

        public IndexBTree _CODE;
        public IndexBTree _DEBNR;
        public IndexBTree _REGDATE;
        public IndexBTree _TODODATE;
    }
}
