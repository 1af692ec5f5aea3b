/*
 * Describes the HEARTBEAT table to the Pelvirel meta layer as typed field objects, covering shop
 * and version strings, database size and path, web-server disk and memory figures, session counts
 * and startup times. The table also has three single-column B-tree indexes. The constructor fixes
 * the table name. InitFields creates every column through the base class's typed factory methods,
 * and InitIndexes then builds the indexes from those field objects. Other code refers to columns
 * and indexes through the public members.
 */
using System;

using Pelvirel.Data.Meta;

// ZenviLio
namespace ZenviLio
{
    public class HEARTBEAT : Table
    {
        public FieldInteger HEARTBEATSHOPID;
        public IndexBTree _HEARTBEATSHOPID;
        public FieldLong SHOPID;
        public IndexBTree _SHOPID;
        public FieldDateTime LASTHEARTBEAT;
        public IndexBTree _LASTHEARTBEAT;
        public FieldString FLORISHOPVERSION;
        public FieldString BACKOFFICEVERSION;
        public FieldString DBSERVEROSVERSION;
        public FieldString DATABASEPATH;
        public FieldString DATABASEVERSION;
        public FieldLong DATABASESIZE;
        public FieldString WEBSERVEROSVERSION;
        public FieldLong WEBSERVERDISKSPACEFREE;
        public FieldLong WEBSERVERDISKSPACETOTAL;
        public FieldInteger TOTALACTIVEUSERS;
        public FieldInteger TOTALACTIVESESSIONS;
        public FieldInteger AMOUNTOFINSTANCES;
        public FieldLong WEBSERVERMEMORIEUSAGE;
        public FieldDateTime FLORISHOPUPDATED;
        public FieldDateTime FLORISHOPSTARTUP;

        public HEARTBEAT()
        {
            // The table name is a literal string, so renaming the class leaves the stored table
            // name unchanged.
            Name = "HEARTBEAT";
        }

        public override void InitFields()
        {
            // Each string argument is the column name and is independent of the C# member name, so
            // keeping them matching means changing both together.
            HEARTBEATSHOPID = Integer("HEARTBEATSHOPID");
            LASTHEARTBEAT = DateTime("LASTHEARTBEAT");
            SHOPID = Long("SHOPID", useInsertTrigger: false);
            FLORISHOPVERSION = String("FLORISHOPVERSION", length: 64);
            BACKOFFICEVERSION = String("BACKOFFICEVERSION", length: 64);
            DBSERVEROSVERSION = String("DBSERVEROSVERSION", length: 64);
            DATABASEPATH = String("DATABASEPATH", length: 50);
            DATABASEVERSION = String("DATABASEVERSION", length: 64);
            DATABASESIZE = Long("DATABASESIZE", useInsertTrigger: false);
            WEBSERVEROSVERSION = String("WEBSERVEROSVERSION", length: 64);
            WEBSERVERDISKSPACEFREE = Long("WEBSERVERDISKSPACEFREE", useInsertTrigger: false);
            WEBSERVERDISKSPACETOTAL = Long("WEBSERVERDISKSPACETOTAL", useInsertTrigger: false);
            TOTALACTIVEUSERS = Integer("TOTALACTIVEUSERS");
            TOTALACTIVESESSIONS = Integer("TOTALACTIVESESSIONS");
            AMOUNTOFINSTANCES = Integer("AMOUNTOFINSTANCES");
            WEBSERVERMEMORIEUSAGE = Long("WEBSERVERMEMORIEUSAGE", useInsertTrigger: false);
            FLORISHOPUPDATED = DateTime("FLORISHOPUPDATED");
            FLORISHOPSTARTUP = DateTime("FLORISHOPSTARTUP");
        }

        public override void InitIndexes()
        {
            // Reads the field objects that InitFields assigned, so it depends on InitFields having
            // run first; before that these members are null.
            _HEARTBEATSHOPID = Index("HEARTBEATSHOPID")._(HEARTBEATSHOPID);
            _LASTHEARTBEAT = Index("LASTHEARTBEAT")._(LASTHEARTBEAT);
            _SHOPID = Index("SHOPID")._(SHOPID);
        }
    }
}
