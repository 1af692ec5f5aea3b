/*
 * Defines the WEBFOTOUP table with five columns. The constructor names it, InitFields creates the
 * columns, and InitIndexes then builds the table's only index from the EXCUTED reference.
 */
using Pelvirel.Data;
using System;

namespace ZenviLio
{
    public class WEBFOTOUP : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldString FILENAME;
        public Pelvirel.Data.Meta.FieldDateTime EXCUTED;
        public Pelvirel.Data.Meta.FieldDateTime CREATED;
        public Pelvirel.Data.Meta.FieldString USERDEB;
        public Pelvirel.Data.Meta.FieldLong BESTPARTNR;
        public Pelvirel.Data.Meta.IndexBTree _EXCUTED;
        public WEBFOTOUP() { Name = "WEBFOTOUP"; }
        public override void InitFields()
        {
            FILENAME = String("FILENAME", 100, null, null);
            EXCUTED = DateTime("EXCUTED", null, null);
            CREATED = DateTime("CREATED", null, null);
            USERDEB = String("USERDEB", 6, null, null);
            BESTPARTNR = Long("BESTPARTNR", null, null);
        }
        public override void InitIndexes()
        {
            // Only EXCUTED is indexed, so CREATED, USERDEB and BESTPARTNR have no index in this
            // table.
            _EXCUTED = Index("EXCUTED")._(EXCUTED);
        }
    }
}
