using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Pelvirel.Data;
using Pelvirel.Data.Builders;
using Pelvirel.Data.Common;
using Pelvirel.Data.Exceptions;
using Pelvirel.Data.Meta;
using Pelvirel.Domein;
using Pelvirel.Server;
using Pelvirel.Framework.Server.Data;

namespace Pelvirel
{
    /// <summary>
    ///     Interface for a Pelvirel database connection
    ///     Default implementation: DbConnection
    /// </summary>
    public interface IDbConnection : IDbIsamConnection, IDisposable
    {
        /// <summary>
        ///     Default comnnection pool for this conection
        ///     Use a pool to use multible threads that use the same file path
        /// </summary>
        IDbConnectionPool Pool { get; set; }

        /// <summary>
        ///     DataPath for this connection, typically Z:\data\DemoKlant\
        /// </summary>
        string DataPath { get; }

        /// <summary>
        ///     If true the database will create a fhisbak backup file after update a record (Obsolite)
        /// </summary>
        bool FHISBAK_ENABLED { get; set; }

        /// <summary>
        ///     Get pointor to the native ODBC/ISAM connection
        /// </summary>
        nint Handle { get; }

        /// <summary>
        ///     True if database is inside an ISAM transaction
        /// </summary>
        bool InTransaction { get; }
        string UserId { get; set; }

        /// <summary>
        /// Registers the application name and user for this connection.
        /// </summary>
        void SetApplicationID(string applicatieNaam, string user);

        /// <summary>
        /// True if connection has a IniSettings table for reading Pelvirel ini-files
        /// For a desktop defined in webapplications can use a IniSettings tabel for reading, but not writing with the password.
        /// </summary>
        bool ContainsIniTables { get; }

        /// <summary>
        ///     Event fires when a table and record has been updated
        /// </summary>
        event DbConnection.RecordCommittedEventHandler RecordCommitted;

        void AdsRoundTrip();

        void BackupTabellen(string[] tabellen);

        /// <summary>
        /// Start of an ISAM transaction; end it with CommitTransaction or RollbackTransaction on
        /// this same connection, and InTransaction reports whether one is active.
        /// </summary>
        void BeginTransaction();

        /// <summary>
        ///     Check if a connection has been estahlish and reconnect if the connection was lost
        /// </summary>
        void CheckBackupConnection();

        /// <summary>
        ///     Explicity closes the database connection
        /// </summary>
        void Close();

        /// <summary>
        /// Disconnect
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Reconnect and restore settings
        /// </summary>
        void Reconnect();

        /// <summary>
        ///     Commit an ISAM transaction
        ///     Use in combination with BeginTransaction
        /// </summary>
        void CommitTransaction();

        /// <summary>
        ///     Create a database query
        /// </summary>
        /// <returns></returns>
        IDbQuery CreateQuery();

        IDbQuery CreateQuery(AdsTableType type);
        /// <summary>
        /// When compatibleLocking is set, the query uses the compatible locking mode of the given
        /// table type.
        /// </summary>
        IDbQuery CreateQuery(AdsTableType type, bool compatibleLocking);

        /// <summary>
        ///     Create a query from IQueryable
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        IDbQuery CreateQuery(IQueryable query);

        /// <summary>
        /// Returns the SQL text generated for the query without running it.
        /// </summary>
        string GetSQL(IQueryable query);

        /// <summary>
        /// Runs the action with diagnostics excluded.
        /// </summary>
        void ExcludeDiagnose(System.Action action);

        bool Flush();

        /// <summary>
        ///     Get instance for slow or fast operation on the system tables
        /// </summary>
        /// <returns></returns>
        IDbDictionary GetDictionary();

        /// <summary>
        ///     Get the name of the database server name
        /// </summary>
        /// <returns></returns>
        string GetServerNaam();

        /// <summary>
        ///     Get true if the connection is still alive
        ///     If not the connection must been reopened
        /// </summary>
        /// <returns></returns>
        bool IsConnected();

        /// <summary>
        ///     Get true if connection is working
        /// </summary>
        /// <returns></returns>
        bool IsConnectionAlive();

        /// <summary>
        /// Raises RecordCommitted for the given table; implementations call it after a record is
        /// written.
        /// </summary>
        void OnRecordCommitted(DbTable table);

        /// <summary>
        ///     Open a Ads cachable table dynamic
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        AdsCacheTable OpenCacheTable(string tableName);

        /// <summary>
        /// lSharedMode and lReadOnlyMode select how the table file is opened: shared or exclusive,
        /// read-only or writable.
        /// </summary>
        AdsCacheTable OpenCacheTable(string tableName, bool lSharedMode, bool lReadOnlyMode);

        AdsCacheTable OpenCacheTable(DbTable table);

        /// <summary>
        ///     Open a fast dynamic dbtable
        /// </summary>
        /// <param name="tableName">table to open</param>
        /// <returns></returns>
        DbTable OpenFastTable(string tableName);

        /// <summary>
        /// Same mode flags as the cached overload, for a fast table.
        /// </summary>
        DbTable OpenFastTable(string tableName, bool lSharedMode, bool lReadOnlyMode);

        IReadOnlyList<ActiveDbUser> GetActiveUsers(string path);

        /// <summary>
        ///     Open a fordwards table dynamic
        /// </summary>
        /// <param name="tableName">table to open</param>
        /// <returns></returns>
        DbTable OpenTable(string tableName);

        DbTable OpenTable(Enum tableName);

        /// <summary>
        /// With lSharedMode false the table is opened exclusively, which blocks other users of the
        /// same file.
        /// </summary>
        DbTable OpenTable(string tableName, bool lSharedMode);

        DbTable OpenTable(Enum tableName, bool sharedmode);

        /// <summary>
        ///     Open a table with fords only
        /// </summary>
        /// <typeparam name="T">Strong typed table</typeparam>
        /// <returns></returns>
        T OpenTable<T>() where T : DbTable, IStronglyTypedDbTable, new();

        T OpenTable<T>(bool lSharedMode) where T : DbTable, IStronglyTypedDbTable, new();

        DbTable OpenBackupTable(string uFile);

        IDbTableProvider NewDbTableProvider();

        /// <summary>
        /// Discards changes made since BeginTransaction.
        /// </summary>
        void RollbackTransaction();

        /// <summary>
        /// Sets how many opened tables are kept cached for reuse.
        /// </summary>
        void SetCachedOpenTables(int aantalGecachteTabellen);

        AdsServerType ServerType { get; }

        /// <summary>
        /// Remove AdsCallback
        /// </summary>
        void ClearCallback();

        /// <summary>
        /// Register an AdsCallback
        /// </summary>
        /// <param name="onProgressCancel"></param>
        void RegisterCallback(Func<ushort, uint, uint> onProgressCancel);

        void CopyDefaultIniKlant(string debnr, string cDataPath, string cUserPathIni);

        void CopyDefaultIniUser(string userid, string cDataPath, string cUserPathIni);

        /// <summary>
        /// Copies the ini settings of one user to another user and path.
        /// </summary>
        void CopyIniUser(string fromUserId, string toUserId, string toUserPath, string cDataPath);

        void CopyFromFileToTable(string fromFile, string toTable, bool overwrite);

        /// <summary>
        /// Copy user settings to another user
        /// Settings from all ini-tables wil be copied
        /// </summary>
        /// <param name="useridSource"></param>
        /// <param name="useridDestination"></param>
        /// <param name="iniid"></param>
        /// <param name="overwrite"></param>
        /// <param name="clone"></param>
        void CopyUserIniSettings(string useridSource, string useridDestination, string iniid,
            bool overwrite = false,
            bool clone = false);

        IEnumerable<string> GetIniFiles(string cIniFilePath, string iniid);
        void Initialize(MetaDatabaseOptions options);

        DbTriggerSubscriptionsAgent GetTriggerSubscriptionsAgent();
        bool ExistsIni(string pathUserIni);
        /// <summary>
        /// Returns the connection without decorators, for code that must reach the underlying
        /// implementation rather than a wrapper.
        /// </summary>
        IDbConnection GetUndecoratedConnection();
        bool IsPostgres();
        IEnumerable<DbTable> GetAllOpenTables();
        /// <summary>
        /// Creates a separate connection instead of sharing this one, so its transactions and open
        /// tables are independent of this instance.
        /// </summary>
        IDbConnection OpenNewConnection();
        bool HasAutoBackup();
        void WriteDebugInfo();

        /// <summary>
        /// Check if user is a SUPER-USER
        /// </summary>
        /// <returns></returns>
        bool IsSuperUser();
        IConfigTeller CreateConfigTeller();
        IConfigTellerPurge CreateConfigTellerPurge();

        /// <summary>
        /// Get IDbConnection reference for Ado.Net
        /// Use when need a IDbConnection that is compatible with ADO other library
        /// </summary>
        /// <returns>IDbConnection (System.Data)</returns>
        System.Data.IDbConnection AsDbConnection(bool closable = true);

        /// <summary>
        /// Builder for creating filters on database tables
        /// </summary>
        IsamFilterBuilder IsamFilterBuilder { get; }

        string GetUniqueDatabaseId();
        void ResetCacheAllTables();

        /// <summary>
        /// Returns the database listener for a database connection
        /// A database listener is a object that fires events when records are added, updated or deleted from a database table
        /// </summary>
        /// <returns></returns>
        DbListener CreateListener();

#if NET
        // net48 has no default interface members: there DbConnectionDefaults supplies the three
        // public ones as extensions, and each connection implements IDbIsamConnection.OpenTable.
        /// <summary>
        ///     Open a table with no padding based on configured padding already.
        /// </summary>
        /// <typeparam name="T">Strong typed table</typeparam>
        /// <returns></returns>
        T OpenTableWithoutTextPadding<T>() where T : DbTable, IStronglyTypedDbTable, new()
        {
            // Opens through the regular typed overload, so sharing mode and any decoration applied
            // by the implementation are the same as for OpenTable<T>().
            var dbTable = this.OpenTable<T>();
            // Padding is switched off only when the root table implements IDbTableExtended; for
            // any other root the table is returned with its configured padding unchanged, without
            // an error.
            if (dbTable.GetRoot() is IDbTableExtended r)
                r.SetTextPadRight(false);
            return dbTable;
        }

        /// <summary>
        /// Explicit implementation that routes the ISAM-level interface to the string overload
        /// here, so both interfaces open tables the same way.
        /// </summary>
        Pelvirel.Framework.Server.Data.IDbTable IDbIsamConnection.OpenTable(string tableName)
        {
            return this.OpenTable(tableName);
        }

        T OpenTable<T>(int recno) where T : DbTable, IStronglyTypedDbTable, new()
        {
            // The table is opened first and only then positioned, so a failing Goto leaves an
            // opened table that this method never returns or disposes.
            var dbTable = this.OpenTable<T>();
            // The record number is passed through unchecked; what happens for zero, negative or
            // nonexistent numbers depends on DbTable.Goto.
            dbTable.Goto(recno);
            return dbTable;
        }

        /// <summary>
        /// Default body does nothing, so implementers that do not override it silently ignore
        /// modification settings; callers cannot rely on the values being stored.
        /// </summary>
        void SetModSettings(int? modtype, bool fhisbak, string modinfo, string? userid)
        {
        }
#endif
    }
}
