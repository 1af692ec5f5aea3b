/*
 * Contract for a database connection used throughout the data layer, covering table opening,
 * queries, transactions, pooling, commit notification, ini handling and server metadata.
 * Implementations can be wrapped by DecoratedDbConnection, which forwards each member.
 * OpenTableWithoutTextPadding is the one member with a body, and it is built only from other
 * members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvirel.Data.Common;
using Pelvirel.Domein;
using Pelvirel.Data.Meta;
using Pelvirel.Server;
using Pelvirel.Data;
using System.Data;

namespace Pelvirel
{
    public interface IDbConnection
    {
        /// <summary>
        /// Read by DbConnection.ReturnToPool to send the connection back; when it is null, that
        /// call does nothing.
        /// </summary>
        Data.IDbConnectionPool Pool { get; set; }
        string DataPath { get; }
        bool FHISBAK_ENABLED { get; set; }
        IntPtr Handle { get; }
        bool InTransaction { get; }
        string UserId { get; set; }
        void SetApplicationID(string applicatieNaam, string user);
        bool ContainsIniTables { get; }
        /// <summary>
        /// DecoratedDbConnection relays this event from the inner connection to handlers attached
        /// to the wrapper.
        /// </summary>
        event DbConnection.RecordCommittedEventHandler RecordCommitted;
        void AdsRoundTrip();
        void BackupTabellen(string[] tabellen);
        void BeginTransaction();
        void CheckBackupConnection();
        void Close();
        void Disconnect();
        void Reconnect();        
        void CommitTransaction();
        IDbQuery CreateQuery();
        IDbQuery CreateQuery(AdsTableType type);
        IDbQuery CreateQuery(AdsTableType type, bool compatibleLocking);
        IDbQuery CreateQuery(IQueryable query);
        string GetSQL(IQueryable query);
        void ExcludeDiagnose(Action action);
        bool Flush();
        IDbDictionary GetDictionary();
        string GetServerNaam();
        bool IsConnected();
        bool IsConnectionAlive();
        void OnRecordCommitted(DbTable table);                
        AdsCacheTable OpenCacheTable(string tableName);
        AdsCacheTable OpenCacheTable(string tableName, bool lSharedMode, bool lReadOnlyMode);
        AdsCacheTable OpenCacheTable(DbTable table);        
        DbTable OpenFastTable(string tableName);
        DbTable OpenFastTable(string tableName, bool lSharedMode, bool lReadOnlyMode);
        IList<ActiveDbUser> GetActiveUsers(string path);
        DbTable OpenTable(string tableName);
        DbTable OpenTable(Pelvirel.Domein.AdsTableProvider.TableNames tableName);        
        DbTable OpenTable(string tableName, bool lSharedMode);
        DbTable OpenTable(Pelvirel.Domein.AdsTableProvider.TableNames tableName, bool sharedmode);
        T OpenTable<T>() where T : DbTable, IStronglyTypedDbTable, new();
        T OpenTable<T>(bool lSharedMode) where T : DbTable, IStronglyTypedDbTable, new();
        DbTable OpenBackupTable(string uFile);                
        IDbTableProvider NewDbTableProvider();
        void RollbackTransaction();
        void SetCachedOpenTables(int aantalGecachteTabellen);        
        AdsServerType ServerType { get; }
        void ClearCallback();
        void RegisterCallback(Func<ushort, uint, uint> onProgressCancel);
        void CopyDefaultIniKlant(string debnr, string cDataPath, string cUserPathIni);
        void CopyDefaultIniUser(string userid, string cDataPath, string cUserPathIni);
        void CopyIniUser(string fromUserId, string toUserId, string toUserPath, string cDataPath);
        void CopyFromFileToTable(string fromFile, string toTable, bool overwrite);
        void CopyUserIniSettings(string useridSource, string useridDestination, string iniid, bool overwrite = false, bool clone = false);        
        IEnumerable<string> GetIniFiles(string cIniFilePath, string iniid);
        void Initialize(MetaDatabaseOptions options);
        DbTriggerSubscriptionsAgent GetTriggerSubscriptionsAgent();
        bool ExistsIni(string pathUserIni);
        /// <summary>
        /// Wrappers forward this call, so through a stack of them it returns whatever the innermost
        /// connection answers.
        /// </summary>
        IDbConnection GetUndecoratedConnection();
        bool IsPostgres();
        IEnumerable<DbTable> GetAllOpenTables();
        IDbConnection OpenNewConnection();
        bool HasAutoBackup();
        void WriteDebugInfo();
        bool IsSuperUser();
        IConfigTeller CreateConfigTeller();
        IConfigTellerPurge CreateConfigTellerPurge();
        /// <summary>
        /// closable defaults to true only when called through this interface;
        /// DecoratedDbConnection's own declaration has no default.
        /// </summary>
        System.Data.IDbConnection AsDbConnection(bool closable = true);
        Data.Builders.IsamFilterBuilder IsamFilterBuilder { get;}
        string GetUniqueDatabaseId();
        void ResetCacheAllTables();
        DbListener CreateListener();
        /// <summary>
        /// Default interface body. It opens the strongly typed table through OpenTable&lt;T&gt;,
        /// then turns off right-padding of text when the table's root implements IDbTableExtended;
        /// otherwise the table is returned unchanged. Implementations that do not declare this
        /// method, such as DecoratedDbConnection, use this body.
        /// </summary>
        T OpenTableWithoutTextPadding<T>() where T : DbTable, IStronglyTypedDbTable, new()
        {
            var tbl = (T)OpenTable<T>();
            var root = tbl.GetRoot();
            if (root is IDbTableExtended ext)
                ext.SetTextPadRight(false);
            return tbl;
        }
    }
}
