/*
 * Defines the HEARTBEATTABEL table with three columns: a heartbeat id, a last-heartbeat time and a
 * shop id. It builds B-tree indexes on the id and the time from the field objects that InitFields
 * has created.
 */
using System;

using Pelvirel.Data.Meta;

// ZenviLio
namespace ZenviLio
{
    public class HEARTBEATTABEL : Table
    {
        public FieldInteger HEARTBEATID;
        public IndexBTree _HEARTBEATID;
        public FieldDateTime LASTHEARTBEAT;
        public IndexBTree _LASTHEARTBEAT;
        public FieldLong SHOPID;
        public IndexBTree _SHOPID;

        public HEARTBEATTABEL()
        {
            Name = "HEARTBEATTABEL";
        }

        public override void InitFields()
        {
            HEARTBEATID = Integer("HEARTBEATID");
            LASTHEARTBEAT = DateTime("LASTHEARTBEAT");
            SHOPID = Long("SHOPID", useInsertTrigger: false);
        }

        public override void InitIndexes()
        {
            _HEARTBEATID = Index("HEARTBEATID")._(HEARTBEATID);
            _LASTHEARTBEAT = Index("LASTHEARTBEAT")._(LASTHEARTBEAT);
        }
    }
}
