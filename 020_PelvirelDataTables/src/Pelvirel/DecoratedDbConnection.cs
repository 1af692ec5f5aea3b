/*
 * Base class for connection wrappers. It holds an inner IDbConnection and forwards every member to
 * it, so a subclass overrides only the calls it wants to observe or change. Most members are
 * virtual for that purpose. GetUndecoratedConnection, IsPostgres, the IQueryable overloads, the
 * generic OpenTable methods, SetApplicationID, Disconnect, Reconnect and the expression-bodied
 * members at the end are not virtual, and always reach the inner connection unchanged. Wrappers
 * can be stacked, as the factory's decorator list does, with each layer forwarding to the next.
 */
using Pelvirel.Data.Builders;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel
{
    public abstract class DecoratedDbConnection : IDbConnection
    {
        /// <summary>
        /// The inner connection. State such as transaction status, user, pool and handle lives
        /// there, not in the wrapper.
        /// </summary>
        IDbConnection decorated;
        /// <summary>
        /// The constructor is internal, so only types in this assembly can derive from this class.
        /// </summary>
        internal DecoratedDbConnection(IDbConnection decorated)
        {
            this.decorated = decorated;
            // Subscribing here lets handlers attached to the wrapper see commits raised by the
            // inner connection.
            this.decorated.RecordCommitted += Decorated_RecordCommitted;
        }

        private void Decorated_RecordCommitted(object sender, DbConnection.RecordCommittedEventArgs e)
        {
            // The inner connection's sender is passed on unchanged, so handlers receive the inner
            // object rather than this wrapper.
            RecordCommitted?.Invoke(sender, e);
        }

        public virtual string DataPath => decorated.DataPath;

        public virtual bool FHISBAK_ENABLED { 
            get => decorated.FHISBAK_ENABLED;
            set => decorated.FHISBAK_ENABLED = value;
        }

        public virtual nint Handle => decorated.Handle;

        public virtual bool InTransaction => decorated.InTransaction;

        public virtual string UserId { 
            get => decorated.UserId;
            set => decorated.UserId = value;
        }

        public virtual bool ContainsIniTables => decorated.ContainsIniTables;

        public virtual AdsServerType ServerType => decorated.ServerType;

        /// <summary>
        /// Raised only from Decorated_RecordCommitted, never directly by any member of this class.
        /// </summary>
        public virtual event DbConnection.RecordCommittedEventHandler RecordCommitted;

        /// <summary>
        /// AdsRoundTrip, Flush, IsConnected and IsConnectionAlive all query the inner connection,
        /// so liveness reflects the link it holds.
        /// </summary>
        public virtual void AdsRoundTrip()
        {
            decorated.AdsRoundTrip();
        }

        /// <summary>
        /// Setting Pool on a wrapper stores it on the inner connection, and
        /// DbConnection.ReturnToPool reads it back through the same path.
        /// </summary>
        public virtual Data.IDbConnectionPool Pool { get => decorated.Pool; set => decorated.Pool = value; }

        /// <summary>
        /// Not virtual, so subclasses cannot replace the filter builder.
        /// </summary>
        public IsamFilterBuilder IsamFilterBuilder => decorated.IsamFilterBuilder;

        public virtual void BackupTabellen(string[] tabellen)
        {
            decorated.BackupTabellen(tabellen);
        }

        /// <summary>
        /// Transactions run on the inner connection, so InTransaction on the wrapper reports the
        /// inner state.
        /// </summary>
        public virtual void BeginTransaction()
        {
            decorated.BeginTransaction();
        }

        public virtual void CheckBackupConnection()
        {
            decorated.CheckBackupConnection();
        }

        public virtual void ClearCallback()
        {
            decorated.ClearCallback();
        }

        /// <summary>
        /// Closing the wrapper closes the inner connection.
        /// </summary>
        public virtual void Close()
        {
            decorated.Close();
        }

        public virtual void CommitTransaction()
        {
            decorated.CommitTransaction();
        }

        public virtual void CopyDefaultIniKlant(string debnr, string cDataPath, string cUserPathIni)
        {
            decorated.CopyDefaultIniKlant(debnr, cDataPath, cUserPathIni);
        }

        public virtual void CopyDefaultIniUser(string userid, string cDataPath, string cUserPathIni)
        {
            decorated.CopyDefaultIniUser(userid, cDataPath, cUserPathIni);
        }

        public virtual void CopyFromFileToTable(string fromFile, string toTable, bool overwrite)
        {
            decorated.CopyFromFileToTable(fromFile, toTable, overwrite);
        }

        public virtual void CopyUserIniSettings(string useridSource, string useridDestination, string iniid, bool overwrite = false, bool clone = false)
        {
            decorated.CopyUserIniSettings(useridSource, useridDestination, iniid, overwrite, clone);
        }

        public virtual IDbQuery CreateQuery()
        {
            return decorated.CreateQuery();
        }

        public virtual IDbQuery CreateQuery(AdsTableType type)
        {
            return decorated.CreateQuery(type);
        }

        public virtual IDbQuery CreateQuery(AdsTableType type, bool compatibleLocking)
        {
            return decorated.CreateQuery(type, compatibleLocking);
        }

        public virtual void ExcludeDiagnose(Action action)
        {
            decorated.ExcludeDiagnose(action);
        }

        public virtual bool ExistsIni(string pathUserIni)
        {
            return decorated.ExistsIni(pathUserIni);
        }

        public virtual bool Flush()
        {
            return decorated.Flush();
        }

        public virtual IList<ActiveDbUser> GetActiveUsers(string path)
        {
            return decorated.GetActiveUsers(path);
        }

        public virtual IDbDictionary GetDictionary()
        {
            return decorated.GetDictionary();
        }

        public virtual IEnumerable<string> GetIniFiles(string cIniFilePath, string iniid)
        {
            return decorated.GetIniFiles(cIniFilePath, iniid);
        }

        public virtual string GetServerNaam()
        {
            return decorated.GetServerNaam();
        }

        public virtual Server.DbTriggerSubscriptionsAgent GetTriggerSubscriptionsAgent()
        {
            return decorated.GetTriggerSubscriptionsAgent();
        }

        public virtual void Initialize(Data.Meta.MetaDatabaseOptions options)
        {
            decorated.Initialize(options);
        }

        public virtual bool IsConnected()
        {
            return decorated.IsConnected();
        }

        public virtual bool IsConnectionAlive()
        {
            return decorated.IsConnectionAlive();
        }

        public virtual Domein.IDbTableProvider NewDbTableProvider()
        {
            return decorated.NewDbTableProvider();
        }

        /// <summary>
        /// Goes to the inner connection; any RecordCommitted event it raises comes back to this
        /// wrapper through the constructor's subscription and is re-raised here.
        /// </summary>
        public virtual void OnRecordCommitted(DbTable table)
        {
            decorated.OnRecordCommitted(table);
        }

        public virtual DbTable OpenBackupTable(string uFile)
        {
            return decorated.OpenBackupTable(uFile);
        }

        public virtual AdsCacheTable OpenCacheTable(string tableName)
        {
            return decorated.OpenCacheTable(tableName);
        }

        public virtual AdsCacheTable OpenCacheTable(string tableName, bool lSharedMode, bool lReadOnlyMode)
        {
            return decorated.OpenCacheTable(tableName, lSharedMode, lReadOnlyMode);
        }

        public virtual AdsCacheTable OpenCacheTable(DbTable table)
        {
            return decorated.OpenCacheTable(table);
        }

        public virtual DbTable OpenFastTable(string tableName)
        {
            return decorated.OpenFastTable(tableName);
        }

        public virtual DbTable OpenFastTable(string tableName, bool lSharedMode, bool lReadOnlyMode)
        {
            return decorated.OpenFastTable(tableName, lSharedMode, lReadOnlyMode);
        }

        public virtual DbTable OpenTable(Domein.AdsTableProvider.TableNames tableName)
        {
            return decorated.OpenTable(tableName);
        }

        public virtual DbTable OpenTable(string tableName)
        {
            return decorated.OpenTable(tableName);
        }

        public virtual DbTable OpenTable(Domein.AdsTableProvider.TableNames tableName, bool sharedmode)
        {
            return decorated.OpenTable(tableName, sharedmode);
        }

        public virtual DbTable OpenTable(string tableName, bool lSharedMode)
        {
            return decorated.OpenTable(tableName, lSharedMode);
        }

        /// <summary>
        /// The progress callback is registered on the inner connection, which is also where
        /// ClearCallback acts.
        /// </summary>
        public virtual void RegisterCallback(Func<ushort, uint, uint> onProgressCancel)
        {
            decorated.RegisterCallback(onProgressCancel);
        }

        public virtual void RollbackTransaction()
        {
            decorated.RollbackTransaction();
        }

        public virtual void SetCachedOpenTables(int aantalGecachteTabellen)
        {
            decorated.SetCachedOpenTables(aantalGecachteTabellen);
        }

        /// <summary>
        /// Forwarded rather than returning the inner object, so the request passes down through
        /// every stacked wrapper to the innermost connection's answer.
        /// </summary>
        public IDbConnection GetUndecoratedConnection()
        {
            return decorated.GetUndecoratedConnection();
        }

        public bool IsPostgres()
        {
            return decorated.IsPostgres();
        }

        public IDbQuery CreateQuery(IQueryable query)
        {
            return decorated.CreateQuery(query);
        }

        public string GetSQL(IQueryable query)
        {
            return decorated.GetSQL(query);
        }

        public void CopyIniUser(string fromUserId, string toUserId, string toUserPath, string cDataPath)
        {
            decorated.CopyIniUser(fromUserId, toUserId, toUserPath, cDataPath);
        }

        /// <summary>
        /// The generic OpenTable overloads are not virtual. OpenTableWithoutTextPadding is not
        /// declared here, so the interface's default body runs and calls this forwarding
        /// OpenTable&lt;T&gt;.
        /// </summary>
        public T OpenTable<T>() where T : DbTable, Data.Common.IStronglyTypedDbTable, new()
        {
            return decorated.OpenTable<T>();
        }

        public T OpenTable<T>(bool lSharedMode) where T : DbTable, Data.Common.IStronglyTypedDbTable, new()
        {
            return decorated.OpenTable<T>(lSharedMode);
        }

        /// <summary>
        /// Not virtual, so the application ID is always set on the inner connection.
        /// </summary>
        public void SetApplicationID(string applicatieNaam, string user)
        {
            decorated.SetApplicationID(applicatieNaam, user);
        }

        /// <summary>
        /// Disconnect and Reconnect are not virtual and act on the inner connection, which the
        /// wrapper keeps referencing across both calls.
        /// </summary>
        public void Disconnect()
        {
            decorated.Disconnect();
        }

        public void Reconnect()
        {
            decorated.Reconnect();
        }

        /// <summary>
        /// The open tables belong to the inner connection; tables opened through the wrapper are
        /// opened there too, so they appear in this list.
        /// </summary>
        public IEnumerable<DbTable> GetAllOpenTables()
        {
            return decorated.GetAllOpenTables();
        }

        /// <summary>
        /// The new connection comes from the inner connection, and this wrapper returns it without
        /// wrapping it.
        /// </summary>
        public IDbConnection OpenNewConnection()
        {
            return decorated.OpenNewConnection();
        }

        public bool HasAutoBackup() => decorated.HasAutoBackup();

        public void WriteDebugInfo() => decorated.WriteDebugInfo();

        public bool IsSuperUser() => decorated.IsSuperUser();

        public Data.IConfigTeller CreateConfigTeller() => decorated.CreateConfigTeller();

        public Data.IConfigTellerPurge CreateConfigTellerPurge() => decorated.CreateConfigTellerPurge();

        /// <summary>
        /// closable has no default here; callers going through IDbConnection get the interface
        /// default of true.
        /// </summary>
        public System.Data.IDbConnection AsDbConnection(bool closable) => decorated.AsDbConnection(closable);

        public string GetUniqueDatabaseId() => decorated.GetUniqueDatabaseId();

        public void ResetCacheAllTables() => decorated.ResetCacheAllTables();

        public Data.DbListener CreateListener() => decorated.CreateListener();
    }
}
