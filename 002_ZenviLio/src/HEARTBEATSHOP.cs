/*
 * Defines the HEARTBEATSHOP table, which holds a shop id, name, URL and server name next to a
 * last-heartbeat time; InitFields creates the columns and InitIndexes then indexes LASTHEARTBEAT
 * and SHOPNAME.
 */
using System;

using Pelvirel.Data.Meta;

// ZenviLio
namespace ZenviLio
{
    public class HEARTBEATSHOP : Table
    {
        public FieldDateTime LASTHEARTBEAT;
        public IndexBTree _LASTHEARTBEAT;
        public FieldLong SHOPID;
        public IndexBTree _SHOPID;
        public FieldString SHOPNAME;
        public IndexBTree _SHOPNAME;
        public FieldString SHOPURL;
        public FieldString SERVERNAME;

        public HEARTBEATSHOP()
        {
            Name = "HEARTBEATSHOP";
        }

        public override void InitFields()
        {
            LASTHEARTBEAT = DateTime("LASTHEARTBEAT");
            SHOPID = Long("SHOPID", useInsertTrigger: false);
            SHOPNAME = String("SHOPNAME", length: 50);
            // SHOPURL allows 150 characters, three times the 50 allowed for SHOPNAME and
            // SERVERNAME.
            SHOPURL = String("SHOPURL", length: 150);
            SERVERNAME = String("SERVERNAME", length: 50);
        }

        public override void InitIndexes()
        {
            _LASTHEARTBEAT = Index("LASTHEARTBEAT")._(LASTHEARTBEAT);
            _SHOPNAME = Index("SHOPNAME")._(SHOPNAME);
        }
    }
}
