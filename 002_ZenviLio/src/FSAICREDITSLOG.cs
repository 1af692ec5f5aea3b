/*
 * Describes the FSAICREDITSLOG table. Its columns hold old and new values of two usage counters, a
 * Guid, a Jsonb DETAILS column and feedback fields. InitIndexes builds four indexes from the
 * members that InitFields assigns.
 */
using Pelvirel.Data.Meta;
using System;
namespace ZenviLio
{
    public class FSAICREDITSLOG : Table {
        public FieldString USERID;
        public FieldString ENDUSERID;
        public FieldShort TYPE;
        public FieldDateTime LOGDAT;
        public FieldString DEBNR;
        public FieldGuid CONVERSATIONID;
        public FieldLong PROBID;
        public FieldLong COMMID;
        /// <summary>
        /// Each counter is stored as an OLD/NEW pair of Integer columns, so a single row keeps both
        /// the value before and the value after.
        /// </summary>
        public FieldInteger MONTHLYUSEDOLD;
        public FieldInteger MONTHLYUSEDNEW;
        public FieldInteger BOUGHTUSEDOLD;
        public FieldInteger BOUGHTUSEDNEW;
        public FieldJsonb DETAILS;
        public FieldShort FEEDBACK;
        public FieldMemo FEEDBACKTXT;
        
        public IndexBTree _DEBNR;
        public IndexBTree _CONVERSATIONID;
        public IndexBTree _PROBID;
        public IndexBTree _COMMID;
        public FSAICREDITSLOG() {
            this.Name="FSAICREDITSLOG";
        }
        
        public override void InitFields() {
            USERID = String("USERID",8);
            ENDUSERID = String("ENDUSERID",8);
            TYPE = Short("TYPE");
            LOGDAT = DateTime("LOGDAT");
            DEBNR = String("DEBNR",6);
            CONVERSATIONID = Guid("CONVERSATIONID");
            PROBID = Long("PROBID");
            COMMID = Long("COMMID");
            MONTHLYUSEDOLD = Integer("MONTHLYUSEDOLD");
            MONTHLYUSEDNEW = Integer("MONTHLYUSEDNEW");
            BOUGHTUSEDOLD = Integer("BOUGHTUSEDOLD");
            BOUGHTUSEDNEW = Integer("BOUGHTUSEDNEW");
            DETAILS = Jsonb("DETAILS");
            FEEDBACK = Short("FEEDBACK");
            FEEDBACKTXT = Memo("FEEDBACKTXT");
        }
        public override void InitIndexes() {
            // The key is computed rather than taken from the raw column: DEBNR is trimmed and then
            // left-padded to six characters. For example, "42" and " 42 " both give a
            // six-character key ending in "42" and land on the same entry.
            _DEBNR = Index("DEBNR").@_((r) => PADL(TRIM(DEBNR[r]),6));
            _CONVERSATIONID = Index("CONVERSATIONID").@_(CONVERSATIONID);
            _PROBID = Index("PROBID").@_(PROBID);
            _COMMID = Index("COMMID").@_(COMMID);
        }
    }
}
