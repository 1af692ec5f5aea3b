/*
 * Opens DBF tables for a data path, with no real connection behind it. OpenTable ignores the
 * shared-mode flag and passes the table name unchanged to DbfDbTable as its file name. That table
 * reads its file only when first used.
 */
using Pelvirel.Data.Builders;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Domein;
using Pelvirel.Server;

namespace Pelvirel.Data
{
    internal class DbfDbConnectionLocal : IDbConnectionLocal
    {
        public IDbConnectionPool Pool { get; set; }
        public string DataPath { get; }
        public bool FHISBAK_ENABLED { get; set; }
        public nint Handle { get; }
        public bool InTransaction { get; }
        public string UserId { get; set; }
        public bool ContainsIniTables { get; }
        public AdsServerType ServerType { get; }
        public IsamFilterBuilder IsamFilterBuilder { get; }

        public event DbConnection.RecordCommittedEventHandler RecordCommitted;

        public DbfDbConnectionLocal(string datapath)
        {
            DataPath = datapath;
        }

        public DbTable OpenTable(string tableName, bool lSharedMode)
        {
            return new DbfDbTable(tableName);
        }

        /// <summary>
        /// The shared-mode argument has no effect, so this gives the same table as OpenTable.
        /// </summary>
        public DbTable OpenTableAbs(string tableName)
        {
            return OpenTable(tableName, true);
        }
    }
}
