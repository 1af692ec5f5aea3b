/*
 * Declares a table whose rows each record a BestelPartijNr and DebNr, a Timestamp, a short
 * EventType, a UserId and a Jsonb Payload, with no primary key override.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class BestelDebiteurLog : Pelvirel.Data.Meta.Table<BestelDebiteurLog>
    {
        public FieldLong BestelPartijNr;
        public FieldString DebNr;
        public FieldDateTime Timestamp;
        public FieldShort EventType;
        public FieldString UserId;
        public FieldJsonb Payload;

        public BestelDebiteurLog()
        {
            Name = "BestelDebiteurLog";
        }

        public override void InitFields()
        {
            BestelPartijNr = base.Long("BestelPartijNr", null, null);
            DebNr = base.String("DebNr", 6);
            Timestamp = base.DateTime("Timestamp", null);
            EventType = base.Short("EventType");
            // UserId is declared with 10, whereas the USERID column in BESTELLOG uses 8.
            UserId = base.String("UserId", 10);
            Payload = base.Jsonb("Payload");
        }

        #region ** indexes **

        public IndexBTree _BestelPartijNr; public IndexBTree _DebNr;
        public override void InitIndexes()
        {
            // The two indexes carry the same columns in opposite order, so either BestelPartijNr
            // or DebNr alone can lead a lookup.
            _BestelPartijNr = base.Index("BestelPartijNr").@_(BestelPartijNr).@_(DebNr);
            _DebNr = base.Index("DebNr").@_(DebNr).@_(BestelPartijNr);
        }
        #endregion
    }
}
