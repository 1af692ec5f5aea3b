/*
 * Defines the HEARTBEATDETAIL table. It holds figures such as user, session and instance counts,
 * database size, web-server disk space, memory and CPU usage, next to a heartbeat id, a shop id
 * and a last-heartbeat time. InitFields creates the columns through the base class's typed
 * factories, and InitIndexes then builds B-tree indexes on HEARTBEATID and LASTHEARTBEAT from
 * those field objects.
 */
using System;

using Pelvirel.Data.Meta;

// ZenviLio
namespace ZenviLio
{
    public class HEARTBEATDETAIL : Table
    {
        public FieldInteger HEARTBEATID;
        public IndexBTree _HEARTBEATID;
        public FieldDateTime LASTHEARTBEAT;
        public IndexBTree _LASTHEARTBEAT;
        public FieldLong SHOPID;
        public IndexBTree _SHOPID;
        public FieldInteger TOTALACTIVEUSERS;
        public FieldInteger TOTALACTIVESESSIONS;
        public FieldInteger AMOUNTOFINSTANCES;
        public FieldLong DATABASESIZE;
        public FieldLong WEBSERVERDISKSPACEFREE;
        public FieldLong WEBSERVERDISKSPACETOTAL;
        public FieldLong WEBSERVERMEMORIEUSAGE;
        public FieldInteger WEBSERVERCPUUSAGE;

        public HEARTBEATDETAIL()
        {
            Name = "HEARTBEATDETAIL";
        }

        public override void InitFields()
        {
            HEARTBEATID = Integer("HEARTBEATID");
            LASTHEARTBEAT = DateTime("LASTHEARTBEAT");
            SHOPID = Long("SHOPID", useInsertTrigger: false);
            TOTALACTIVEUSERS = Integer("TOTALACTIVEUSERS");
            TOTALACTIVESESSIONS = Integer("TOTALACTIVESESSIONS");
            AMOUNTOFINSTANCES = Integer("AMOUNTOFINSTANCES");
            DATABASESIZE = Long("DATABASESIZE", useInsertTrigger: false);
            WEBSERVERDISKSPACEFREE = Long("WEBSERVERDISKSPACEFREE", useInsertTrigger: false);
            WEBSERVERDISKSPACETOTAL = Long("WEBSERVERDISKSPACETOTAL", useInsertTrigger: false);
            WEBSERVERMEMORIEUSAGE = Long("WEBSERVERMEMORIEUSAGE", useInsertTrigger: false);
            // HEARTBEAT has no column with this name, nor one named HEARTBEATID; every other
            // figure here reuses a HEARTBEAT column name with the same field type.
            WEBSERVERCPUUSAGE = Integer("WEBSERVERCPUUSAGE");
        }

        public override void InitIndexes()
        {
            _HEARTBEATID = Index("HEARTBEATID")._(HEARTBEATID);
            _LASTHEARTBEAT = Index("LASTHEARTBEAT")._(LASTHEARTBEAT);
        }
    }
}
