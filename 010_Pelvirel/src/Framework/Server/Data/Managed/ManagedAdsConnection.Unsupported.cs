using System;
using System.Linq;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Domein;
using Pelvirel.Server;

namespace Pelvirel.Framework.Server.Data.Managed;

/// <summary>
/// The IDbConnection members free tables opened without the Advantage engine can give: there is
/// no server, dictionary, SQL, transaction, trigger or ini table here, so those members throw
/// NotSupportedException; a table provider and a no-op meta-database initialisation work as usual.
/// </summary>
public sealed partial class ManagedAdsConnection
{
    private static NotSupportedException NotSupported(string what)
        => new NotSupportedException("Managed free-table connections do not support " + what + ".");

    public System.Data.IDbConnection AsDbConnection(bool closable = true) => throw NotSupported("ADO.NET connections");
    public void BackupTabellen(string[] tabellen) => throw NotSupported("table backups");
    public void BeginTransaction() => throw NotSupported("transactions");
    public void CommitTransaction() => throw NotSupported("transactions");
    public void RollbackTransaction() => throw NotSupported("transactions");

    /// <summary>Local files need no reconnecting.</summary>
    public void CheckBackupConnection()
    {
    }

    public void CopyDefaultIniKlant(string debnr, string cDataPath, string cUserPathIni) => throw NotSupported("ini tables");
    public void CopyDefaultIniUser(string userid, string cDataPath, string cUserPathIni) => throw NotSupported("ini tables");
    public void CopyIniUser(string fromUserId, string toUserId, string toUserPath, string cDataPath) => throw NotSupported("ini tables");
    public void CopyFromFileToTable(string fromFile, string toTable, bool overwrite) => throw NotSupported("ini tables");
    public void CopyUserIniSettings(string useridSource, string useridDestination, string iniid, bool overwrite = false, bool clone = false) => throw NotSupported("ini tables");

    public IConfigTeller CreateConfigTeller() => throw NotSupported("config counters");
    public IConfigTellerPurge CreateConfigTellerPurge() => throw NotSupported("config counters");
    public DbListener CreateListener() => throw NotSupported("listeners");
    public DbTriggerSubscriptionsAgent GetTriggerSubscriptionsAgent() => throw NotSupported("trigger subscriptions");

    public IDbQuery CreateQuery() => throw NotSupported("SQL queries");
    public IDbQuery CreateQuery(AdsTableType type) => throw NotSupported("SQL queries");
    public IDbQuery CreateQuery(AdsTableType type, bool compatibleLocking) => throw NotSupported("SQL queries");
    public IDbQuery CreateQuery(IQueryable query) => throw NotSupported("SQL queries");
    public string GetSQL(IQueryable query) => throw NotSupported("SQL queries");
    public IDbDictionary GetDictionary() => throw NotSupported("data dictionaries");

    /// <summary>Free tables carry their own structure, so no meta database is needed.</summary>
    public void Initialize(MetaDatabaseOptions options)
    {
    }

    public IDbTableProvider NewDbTableProvider() => new DbTableProvider(this);

#if !NET
    /// <summary>On net10.0 IDbConnection routes this to OpenTable(string); net48 has no default interface members.</summary>
    IDbTable IDbIsamConnection.OpenTable(string tableName) => OpenTable(tableName);
#endif
}
