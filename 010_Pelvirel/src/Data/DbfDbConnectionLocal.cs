using System;
using System.Collections.Generic;
using System.Linq;
using Pelvirel.ADS;
using Pelvirel.Data.Builders;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Meta;
using Pelvirel.Domein;
using Pelvirel.Extensions;
using Pelvirel.Framework.Core;
using Pelvirel.Framework.Server.Data;
using Pelvirel.Models.Domain;
using Pelvirel.Server;

namespace Pelvirel.Data;

/// <summary>
/// Local connection to file-based dBase tables that only remembers a data folder. Apart from the
/// constructor, OpenTable(string, bool), OpenTableAbs(string) and Dispose, every method throws
/// NotImplementedException. Callers must reach tables only through those two open methods.
/// </summary>
internal class DbfDbConnectionLocal : IDbConnectionLocal
{
    /// <summary>
    /// This class never raises the event itself, and OnRecordCommitted throws, so subscribers are
    /// never notified.
    /// </summary>
    public event DbConnection.RecordCommittedEventHandler RecordCommitted;

    /// <summary>
    /// Pool, UserId and FHISBAK_ENABLED are plain storage here. Nothing in this class reads them.
    /// </summary>
    public IDbConnectionPool Pool { get; set; }

    public string DataPath { get; }

    public bool FHISBAK_ENABLED { get; set; }

    /// <summary>
    /// Handle is never assigned, so it is always zero.
    /// </summary>
    public nint Handle { get; }

    /// <summary>
    /// InTransaction is never assigned, so it is always false, which matches BeginTransaction
    /// throwing.
    /// </summary>
    public bool InTransaction { get; }

    public string UserId { get; set; }

    /// <summary>
    /// ContainsIniTables is never assigned, so it is always false.
    /// </summary>
    public bool ContainsIniTables { get; }

    /// <summary>
    /// ServerType is never assigned, so it keeps the default value of AdsServerType.
    /// </summary>
    public AdsServerType ServerType { get; }

    /// <summary>
    /// IsamFilterBuilder is never assigned, so it is always null.
    /// </summary>
    public IsamFilterBuilder IsamFilterBuilder { get; }

    /// <summary>
    /// DataPath is set only here and cannot change afterwards. The value is stored as given, with
    /// no check for null or empty.
    /// </summary>
    public DbfDbConnectionLocal(string datapath)
    {
        DataPath = datapath;
    }

    public void AdsRoundTrip()
    {
        throw new NotImplementedException();
    }

    public System.Data.IDbConnection AsDbConnection(bool closable = true)
    {
        throw new NotImplementedException();
    }

    public void BackupTabellen(string[] tabellen)
    {
        throw new NotImplementedException();
    }

    public void BeginTransaction()
    {
        throw new NotImplementedException();
    }

    public void CheckBackupConnection()
    {
        throw new NotImplementedException();
    }

    public void ClearCallback()
    {
        throw new NotImplementedException();
    }

    public void Close()
    {
        throw new NotImplementedException();
    }

    public void CommitTransaction()
    {
        throw new NotImplementedException();
    }

    public void CopyDefaultIniKlant(string debnr, string cDataPath, string cUserPathIni)
    {
        throw new NotImplementedException();
    }

    public void CopyDefaultIniUser(string userid, string cDataPath, string cUserPathIni)
    {
        throw new NotImplementedException();
    }

    public void CopyFromFileToTable(string fromFile, string toTable, bool overwrite)
    {
        throw new NotImplementedException();
    }

    public void CopyIniUser(string fromUserId, string toUserId, string toUserPath, string cDataPath)
    {
        throw new NotImplementedException();
    }

    public void CopyUserIniSettings(string useridSource, string useridDestination, string iniid, bool overwrite = false, bool clone = false)
    {
        throw new NotImplementedException();
    }

    public IConfigTeller CreateConfigTeller()
    {
        throw new NotImplementedException();
    }

    public IConfigTellerPurge CreateConfigTellerPurge()
    {
        throw new NotImplementedException();
    }

    public DbTable CreateFreeTable(string filename, AdsField[] fields, bool overwrite)
    {
        throw new NotImplementedException();
    }

    public DbListener CreateListener()
    {
        throw new NotImplementedException();
    }

    public IDbQuery CreateQuery()
    {
        throw new NotImplementedException();
    }

    public IDbQuery CreateQuery(AdsTableType type)
    {
        throw new NotImplementedException();
    }

    public IDbQuery CreateQuery(AdsTableType type, bool compatibleLocking)
    {
        throw new NotImplementedException();
    }

    public IDbQuery CreateQuery(IQueryable query)
    {
        throw new NotImplementedException();
    }

    public void Disconnect()
    {
        throw new NotImplementedException();
    }

    public void ExcludeDiagnose(Action action)
    {
        throw new NotImplementedException();
    }

    public bool ExistsIni(string pathUserIni)
    {
        throw new NotImplementedException();
    }

    public bool Flush()
    {
        throw new NotImplementedException();
    }

    public IList<ActiveDbUser> GetActiveUsers(string path)
    {
        throw new NotImplementedException();
    }

    public IEnumerable<DbTable> GetAllOpenTables()
    {
        throw new NotImplementedException();
    }

    public IDbDictionary GetDictionary()
    {
        throw new NotImplementedException();
    }

    public IEnumerable<string> GetIniFiles(string cIniFilePath, string iniid)
    {
        throw new NotImplementedException();
    }

    public string GetServerNaam()
    {
        throw new NotImplementedException();
    }

    public string GetSQL(IQueryable query)
    {
        throw new NotImplementedException();
    }

    public DbTriggerSubscriptionsAgent GetTriggerSubscriptionsAgent()
    {
        throw new NotImplementedException();
    }

    public IDbConnection GetUndecoratedConnection()
    {
        throw new NotImplementedException();
    }

    public string GetUniqueDatabaseId()
    {
        throw new NotImplementedException();
    }

    public bool HasAutoBackup()
    {
        throw new NotImplementedException();
    }

    public void Initialize(MetaDatabaseOptions options)
    {
        throw new NotImplementedException();
    }

    public bool IsConnected()
    {
        throw new NotImplementedException();
    }

    public bool IsConnectionAlive()
    {
        throw new NotImplementedException();
    }

    public bool IsPostgres()
    {
        throw new NotImplementedException();
    }

    public bool IsSuperUser()
    {
        throw new NotImplementedException();
    }

    public IDbTableProvider NewDbTableProvider()
    {
        throw new NotImplementedException();
    }

    public void OnRecordCommitted(DbTable table)
    {
        throw new NotImplementedException();
    }

    public DbTable OpenBackupTable(string uFile)
    {
        throw new NotImplementedException();
    }

    public AdsCacheTable OpenCacheTable(string tableName)
    {
        throw new NotImplementedException();
    }

    public AdsCacheTable OpenCacheTable(string tableName, bool lSharedMode, bool lReadOnlyMode)
    {
        throw new NotImplementedException();
    }

    public AdsCacheTable OpenCacheTable(DbTable table)
    {
        throw new NotImplementedException();
    }

    public DbTable OpenFastTable(string tableName)
    {
        throw new NotImplementedException();
    }

    public DbTable OpenFastTable(string tableName, bool lSharedMode, bool lReadOnlyMode)
    {
        throw new NotImplementedException();
    }

    public IDbConnection OpenNewConnection()
    {
        throw new NotImplementedException();
    }

    public DbTable OpenTable(Enum tableName)
    {
        throw new NotImplementedException();
    }

    public T OpenTable<T>() where T : DbTable, IStronglyTypedDbTable, new()
    {
        throw new NotImplementedException();
    }

    public T OpenTable<T>(bool lSharedMode) where T : DbTable, IStronglyTypedDbTable, new()
    {
        throw new NotImplementedException();
    }

    public DbTable OpenTable(string tableName)
    {
        throw new NotImplementedException();
    }

    public DbTable OpenTable(Enum tableName, bool sharedmode)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// This is the one overload that builds a table. Every other OpenTable, OpenFastTable and
    /// OpenCacheTable overload throws, so all table access funnels through here.
    /// </summary>
    public DbTable OpenTable(string tableName, bool lSharedMode)
    {
        return new DbfDbTable(tableName, null);
    }

    /// <summary>
    /// This single-argument form always asks for shared mode and forwards to OpenTable(string,
    /// bool). The OpenTableAbs overloads that take mode flags throw instead.
    /// </summary>
    public DbTable OpenTableAbs(string tableName)
    {
        return OpenTable(tableName, true);
    }

    public DbTable OpenTableAbs(string tableName, bool lSharedMode)
    {
        throw new NotImplementedException();
    }

    public DbTable OpenTableAbs(string tableName, bool lSharedMode, bool lReadOnlyMode)
    {
        throw new NotImplementedException();
    }

    public DbTable OpenTableWithRetry(string tablefile, bool shared)
    {
        throw new NotImplementedException();
    }

    public void Reconnect()
    {
        throw new NotImplementedException();
    }

    public void RegisterCallback(Func<ushort, uint, uint> onProgressCancel)
    {
        throw new NotImplementedException();
    }

    public void ResetCacheAllTables()
    {
        throw new NotImplementedException();
    }

    public void RollbackTransaction()
    {
        throw new NotImplementedException();
    }

    public void SetApplicationID(string applicatieNaam, string user)
    {
        throw new NotImplementedException();
    }

    public void SetCachedOpenTables(int aantalGecachteTabellen)
    {
        throw new NotImplementedException();
    }

    public void WriteDebugInfo()
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// This is the explicit IDbConnection form of GetActiveUsers. Like the public overload, it
    /// throws.
    /// </summary>
    IReadOnlyList<ActiveDbUser> IDbConnection.GetActiveUsers(string path)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// This is the explicit IDbIsamConnection form, which takes no path. It also throws.
    /// </summary>
#if !NET
    /// <summary>On net10.0 IDbConnection routes this to OpenTable(string); net48 has no default interface members.</summary>
    Pelvirel.Framework.Server.Data.IDbTable Pelvirel.Framework.Server.Data.IDbIsamConnection.OpenTable(string tableName) => OpenTable(tableName);
#endif

    IReadOnlyList<IDbActiveUser> IDbIsamConnection.GetActiveUsers()
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Dispose is deliberately a no-op, so using blocks and owners that dispose the connection do
    /// not fail. Close and Disconnect throw, so disposal is the only way to end this connection
    /// without an exception.
    /// </summary>
    void IDisposable.Dispose()
    {
    }
}
