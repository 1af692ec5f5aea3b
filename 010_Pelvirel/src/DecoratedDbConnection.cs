using Pelvirel.Diagnostics;
using Pelvirel.Domein;
using Pelvirel.Framework.Server.Data;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Builders;
using Pelvirel.Server;

namespace Pelvirel
{
	/// <summary>
	/// Base wrapper that forwards every IDbConnection member to the inner connection; subclasses
	/// override the virtual members to add behaviour.
	/// </summary>
	public abstract class DecoratedDbConnection : IDbConnection
	{
		private IDbConnection decorated;

		internal DecoratedDbConnection(IDbConnection decorated)
		{
			this.decorated = decorated;
			// Re-raises the inner connection's commit events from this wrapper. The inner
			// subscription is never removed, even on Dispose.
			decorated.RecordCommitted += Decorated_RecordCommitted;
		}

		private void Decorated_RecordCommitted(object sender, DbConnection.RecordCommittedEventArgs e)
		{
			// The original sender is passed on, so handlers see the inner connection, not this
			// wrapper.
			RecordCommitted?.Invoke(sender, e);
		}


		#region properties

		public virtual string DataPath => decorated.DataPath;
		public virtual bool FHISBAK_ENABLED { get => decorated.FHISBAK_ENABLED; set => decorated.FHISBAK_ENABLED = value; }
		public virtual nint Handle => decorated.Handle;

		public virtual bool InTransaction => decorated.InTransaction;

		public virtual string UserId 
		{
			get => decorated.UserId;
			set => decorated.UserId = value;
		}

		public virtual bool ContainsIniTables => decorated.ContainsIniTables;

		public virtual AdsServerType ServerType => decorated.ServerType;

		public virtual event DbConnection.RecordCommittedEventHandler RecordCommitted;

		public virtual void AdsRoundTrip()
		{
			decorated.AdsRoundTrip();
		}
		#endregion

		#region methods

		/// <summary>
		/// Explicit implementation that forwards the same call as the public virtual overload
		/// below; a subclass override of that overload is bypassed when callers use the interface.
		/// </summary>
		IReadOnlyList<ActiveDbUser> IDbConnection.GetActiveUsers(string path)
		{
			return decorated.GetActiveUsers(path);
		}

#if !NET
		/// <summary>On net10.0 IDbConnection routes this to OpenTable(string); net48 has no default interface members.</summary>
		Pelvirel.Framework.Server.Data.IDbTable Pelvirel.Framework.Server.Data.IDbIsamConnection.OpenTable(string tableName) => OpenTable(tableName);
#endif

		public IReadOnlyList<Pelvirel.Framework.Server.Data.IDbActiveUser> GetActiveUsers()
		{
			return decorated.GetActiveUsers();
		}

		#endregion

		#region IDbConnection methods

		/// <summary>
		/// Pool is stored on the inner connection, so ReturnToPool gets the same pool whether it is
		/// given the wrapper or the inner object.
		/// </summary>
		public virtual IDbConnectionPool Pool
		{
			get => decorated.Pool;
			set => decorated.Pool = value;
		}

		public  IsamFilterBuilder IsamFilterBuilder => decorated.IsamFilterBuilder;

		public virtual void BackupTabellen(string[] tabellen)
		{
			decorated.BackupTabellen(tabellen);
		}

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
			decorated.CopyUserIniSettings(useridSource, useridDestination, iniid, overwrite, clone: clone);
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

		public virtual IReadOnlyList<ActiveDbUser> GetActiveUsers(string path)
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

		public virtual DbTriggerSubscriptionsAgent GetTriggerSubscriptionsAgent()
		{
			return decorated.GetTriggerSubscriptionsAgent();
		}

		public virtual void Initialize(MetaDatabaseOptions options)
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

		public virtual IDbTableProvider NewDbTableProvider()
		{
			return decorated.NewDbTableProvider();
		}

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

		public virtual DbTable OpenTable(Enum tableName)
		{
			return decorated.OpenTable(tableName);
		}

		public virtual DbTable OpenTable(string tableName)
		{
			return decorated.OpenTable(tableName);
		}

		public virtual DbTable OpenTable(Enum tableName, bool sharedmode)
		{
			return decorated.OpenTable(tableName, sharedmode);
		}

		public virtual DbTable OpenTable(string tableName, bool lSharedMode)
		{
			return decorated.OpenTable(tableName, lSharedMode);
		}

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
		/// Returns the innermost connection, peeling off every wrapper layer.
		/// </summary>
		public IDbConnection GetUndecoratedConnection() => decorated.GetUndecoratedConnection();

		public bool IsPostgres() => decorated.IsPostgres();

		public IDbQuery CreateQuery(IQueryable query) => decorated.CreateQuery(query);

		public string GetSQL(IQueryable query) => decorated.GetSQL(query);

		public void CopyIniUser(string fromUserId, string toUserId, string toUserPath, string cDataPath) => decorated.CopyIniUser(fromUserId, toUserId, toUserPath, cDataPath);

		public T OpenTable<T>() where T : DbTable, IStronglyTypedDbTable, new() => decorated.OpenTable<T>();

		public T OpenTable<T>(bool lSharedMode) where T : DbTable, IStronglyTypedDbTable, new() => decorated.OpenTable<T>(lSharedMode);

		public void SetApplicationID(string applicatieNaam, string user) => decorated.SetApplicationID(applicatieNaam, user);

		public void Disconnect() => decorated.Disconnect();

		public void Reconnect() => decorated.Reconnect();

		public IEnumerable<DbTable> GetAllOpenTables() => decorated.GetAllOpenTables();

		public IDbConnection OpenNewConnection() => decorated.OpenNewConnection();

		public bool HasAutoBackup() => decorated.HasAutoBackup();

		public void WriteDebugInfo() => decorated.WriteDebugInfo();

		public bool IsSuperUser() => decorated.IsSuperUser();

		public IConfigTeller CreateConfigTeller() => decorated.CreateConfigTeller();

		public IConfigTellerPurge CreateConfigTellerPurge() => decorated.CreateConfigTellerPurge();

		public System.Data.IDbConnection AsDbConnection(bool closable) => decorated.AsDbConnection(closable);

		public string GetUniqueDatabaseId() => decorated.GetUniqueDatabaseId();

		public void ResetCacheAllTables() => decorated.ResetCacheAllTables();

		public DbListener CreateListener() => decorated.CreateListener();

		#endregion


		/// <summary>
		/// Disposes the inner connection; the cast throws if it does not implement IDisposable.
		/// </summary>
		public void Dispose()
		{
			((IDisposable)decorated).Dispose();
		}

		public void SetModSettings(int? modtype, bool fhisbak, string modinfo, string userid)
		{
			decorated.SetModSettings(modtype, fhisbak, modinfo, userid);
		}
	}
}
