/*
 * Adapts a Postgres connection to the program's IDbConnection interface. Most members forward to
 * the PostgresDbConnection held in conn, or to static PostgresDbFunctions helpers that take it.
 * OpenTable turns file-style names (.dbf paths or paths with backslashes) into ini tables keyed by
 * a user id, and turns plain or schema-qualified names into metadata tables. The Purge methods
 * apply schema changes; adding, dropping and altering a table treat the main table and its fhisbak
 * copy in one transaction. Two constructors open a connection at once, while the login/password
 * constructor goes through Open, which builds a connection only while conn is null.
 */
namespace Pelvirel.Postgres;

using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.IO;
using Pelvirel.Data;
using Pelvirel.Data.Builders;
using Pelvirel.Data.Postgres;
using Data.Meta;
using Pelvirel.Server;
using Domein;
using Linq;
using Npgsql;
using Common;
using Domein.Querying;

#nullable disable


public class PostgresConnection : Pelvirel.IDbConnection
{
	/// <summary>
	/// A random value per instance; in this class only WriteDebugInfo reads it, to tell instances
	/// apart in debug output.
	/// </summary>
	public Guid Id = Guid.NewGuid();

	private PostgresDbConnection conn;
	private Database database;
	private DbTriggerSubscriptionsAgent triggerAgent;

	public IDbConnectionPool Pool { get; set; }

	public string DataPath { get; private set; }

	public bool InTransaction { get { return conn.InTransaction; } }

	public AdsServerType ServerType
	{
		get { return AdsServerType.Postgres; }
	}

	public string UserId
	{
		get { return _.UserId; }
		// Setting the user also pushes the current static application name and this user to the
		// session through SetApplicationID.
		set
		{
			_.UserId = value;
			this.SetApplicationID(PostgresDbConnection.ApplicationName, value);
		}
	}

	public bool FHISBAK_ENABLED { get; set; } = false;

	/// <summary>
	/// Null until HasAutoBackup first asks the server; after that the answer is kept for the life
	/// of this object.
	/// </summary>
	private bool? autoBackup = null;

	/// <summary>
	/// The filter builder lives in a static field, so every instance shares the one
	/// PostgresIsamFilter created on first use.
	/// </summary>
	public IsamFilterBuilder IsamFilterBuilder => isamFilterBuilder ?? (isamFilterBuilder = isamFilterBuilder = new PostgresIsamFilter());

	private static IsamFilterBuilder isamFilterBuilder;

	public bool ContainsIniTables { get { return true; } }

	public void OnRecordCommitted(DbTable table)
	{
		// Handlers receive this connection as sender; nothing is raised when no handler is
		// attached.
		if (RecordCommitted != null) RecordCommitted(this, new Pelvirel.DbConnection.RecordCommittedEventArgs(table));
	}

	public event Pelvirel.DbConnection.RecordCommittedEventHandler RecordCommitted;

	public void AdsRoundTrip()
	{
		_.RoundTrip();
	}

	public void BackupTabellen(string[] tabellen)
	{
		// The backup goes into a Recovery folder under DataPath, which is created first so the
		// backup call has a target directory.
		string recoveryPath = FString.AddSlash(DataPath) + "Recovery";
		System.IO.FDirectory.CreateDirectory(recoveryPath);
		_.BackupTabellen(tabellen, recoveryPath);
	}

	public void BeginTransaction()
	{
		conn.BeginTransaction();
	}

	public void CheckBackupConnection()
	{
	}

	public void Close()
	{
		if (conn != null) conn.Close();
		conn = null;
	}

	public void Disconnect()
	{
		if (conn != null)
			conn.Disconnect();
	}

	public void Reconnect()
	{
		if (conn != null)
			conn.Reconnect();
	}

	public void CommitTransaction()
	{
		conn.CommitTransaction();
	}

	public IDbQuery CreateQuery()
	{
		return new PostgresQuery(this);
	}

	/// <summary>
	/// The table type and locking flags in these overloads do not change the query that is built.
	/// </summary>
	public IDbQuery CreateQuery(AdsTableType type)
	{
		return new PostgresQuery(this);
	}

	public IDbQuery CreateQuery(AdsTableType type, bool compatibleLocking)
	{
		return new PostgresQuery(this);
	}

	/// <summary>
	/// The LINQ expression tree is turned into SQL plus named parameters, and each value is set on
	/// the query by name rather than written into the SQL text. A null parameter list means the SQL
	/// takes no values.
	/// </summary>
	public IDbQuery CreateQuery(IQueryable query)
	{
		PostgresQuery q = new PostgresQuery(this);
		var result = Pelvirel.Data.Linq.AdsQueryFormatter.FormatWithParameters(query.Expression);
		q.SQL = result.Sql;
		if (result.Parameters != null)
		{
			foreach (var p in result.Parameters)
			{
				q.Set(p.Name, p.Value);
			}
		}
		return q;
	}

	/// <summary>
	/// Uses the same formatter as CreateQuery(IQueryable) but returns only the SQL text, without
	/// the parameter list.
	/// </summary>
	public string GetSQL(IQueryable query)
	{
		return Pelvirel.Data.Linq.AdsQueryFormatter.Format(query.Expression);
	}

	public void ExcludeDiagnose(Action action)
	{
		action();
	}

	/// <summary>
	/// Always reports true; a failure inside conn can only surface as an exception.
	/// </summary>
	public bool Flush()
	{
		_.Flush();
		return true;
	}

	public IDbDictionary GetDictionary()
	{
		return new PostgresDictionary(conn.GetDictionary());
	}

	public string GetServerNaam()
	{
		return _.GetServerName();
	}

	public bool IsConnected()
	{
		return conn.IsConnected();
	}

	public bool IsConnectionAlive()
	{
		return IsConnected();
	}

	public Pelvirel.Domein.IDbTableProvider NewDbTableProvider()
	{
		return new PostgresTableProvider(this);
	}

	/// <summary>
	/// Looks first in the fhisbak schema for the name with a trailing underscore ("klant" becomes
	/// "klant_"), then in the public schema under the plain name. If neither is found, it throws.
	/// </summary>
	public Pelvirel.DbTable OpenBackupTable(string tableName)
	{
		var backupTable = _.GetMetaTable("fhisbak", tableName + "_", true);
		if (backupTable == null) backupTable = _.GetMetaTable("public", tableName, false);
		if (backupTable == null)
			throw new Exception("Unknown table '" + tableName + "'.");

		return new PostgresTableBackup(new PostgresTable(this, conn.OpenBackupTable(backupTable)));
	}

	public AdsCacheTable OpenCacheTable(string tableName)
	{
		// The sharing and read-only flags of these overloads are ignored; each call opens a fresh
		// table and wraps it.
		return new PostgresCacheTable(this.OpenTable(tableName));
	}

	public AdsCacheTable OpenCacheTable(string tableName, bool lSharedMode, bool lReadOnlyMode)
	{
		return new PostgresCacheTable(this.OpenTable(tableName));
	}

	public DbTable OpenFastTable(string tableName)
	{
		return OpenTable(tableName);
	}

	public DbTable OpenFastTable(string tableName, bool lSharedMode, bool lReadOnlyMode)
	{
		return OpenTable(tableName);
	}

	/// <summary>
	/// Chooses among three routes. Names ending in fssystem.dbf are tested first, because they
	/// would also match the .dbf route, and they open the FSSYSTEM ini table with an empty user id.
	/// Other .dbf names or backslash paths become ini tables. Anything else is looked up in the
	/// metadata.
	/// </summary>
	public DbTable OpenTable(string tableName)
	{
		DbTable table = null;

		if (tableName.EndsWith("fssystem.dbf", StringComparison.InvariantCultureIgnoreCase))
		{
			table = new PostgresTable(this, conn.OpenIniTable("FSSYSTEM", ""));
		}
		else if (tableName.EndsWith(".dbf", StringComparison.InvariantCultureIgnoreCase) || tableName.Contains('\\'))
		{
			string name = Path.GetFileNameWithoutExtension(tableName);
			// The file stem is upper-cased and "FS-" becomes "FS_", so "fs-ht.dbf" gives the name
			// "FS_HT".
			name = name.ToUpper().Replace("FS-", "FS_");

			string userId = GetUserIdFromIniFilePath(tableName);
			// A null user id means the path had fewer than three backslash-separated parts. In
			// that case a name ending in fs_ht.dbf is given an empty user id rather than the
			// current UserId.
			if (userId == null)
			{
				if (tableName.EndsWith("fs_ht.dbf", StringComparison.InvariantCultureIgnoreCase)) userId = "";
			}

			// CONTROL and COLUMNS go through OpenIniUserTable and all other names through
			// OpenIniTable. Both fall back to this.UserId when the path yielded no user id.
			if (string.Equals(name, "CONTROL", StringComparison.InvariantCultureIgnoreCase) || 
				string.Equals(name, "COLUMNS", StringComparison.InvariantCultureIgnoreCase))
			{
					table = new PostgresTable(this, conn.OpenIniUserTable(name, userId ?? this.UserId));
			}
			else
			{
					table = new PostgresTable(this, conn.OpenIniTable(name, userId ?? this.UserId));
			}
		}
		else
		{
			// Only a single dot splits schema from name. "a.b.c" keeps the whole string as the
			// name with an empty schema, and so does "klant".
			string[] parts = tableName.Split('.');
			string schema = parts.Length == 2 ? parts[0] : "";
			string name = parts.Length == 2 ? parts[1] : tableName;

			Table metaTable = _.GetMetaTable(schema, name, name.StartsWith("_"));
			// The lookup is retried with ignoreCase set to true before the name is reported as
			// unknown.
			if (metaTable == null)
			{
				metaTable = _.GetMetaTable(schema, name, ignoreCase: true);
				if (metaTable == null)
					throw new Exception("Unknown table '" + tableName + "'.");
			}

			table = new PostgresTable(this, conn.OpenTable(metaTable));
		}

		return table!;
	}

	/// <summary>
	/// For "C:\data\ini\jan\x.dbf" the third-from-last part is "ini", so the result is "JAN".
	/// "C:\data\x.dbf" has three parts, but "C:" is not "ini", so the result is "". "C:\x.dbf" and
	/// "x.dbf" have at most two parts, so the result is null.
	/// </summary>
	private string GetUserIdFromIniFilePath(string path)
	{
		// Split path into parts
		string[] parts = path.Split('\\');

		// Check if 'ini' is the third-to-last part of the path
		if (parts.Length > 2 && parts[parts.Length - 3].EqualsCI("ini"))
		{
			return parts[parts.Length - 2].ToUpper();  // Return 'UserID' part
		}
		else if (parts.Length > 2)
		{
			return "";  // Invalid format
		}

		return null;
	}

	public DbTable OpenTable(AdsTableProvider.TableNames tableName)
	{
		// The enum member's name is used as the table name.
		return this.OpenTable(tableName.ToString());
	}

	public DbTable OpenTable(string tableName, bool lSharedMode)
	{
		// The shared-mode flag is ignored.
		return this.OpenTable(tableName);
	}

	public DbTable OpenTable(AdsTableProvider.TableNames tableName, bool sharedmode)
	{
		return this.OpenTable(tableName.ToString());
	}

	public void RollbackTransaction()
	{
		conn.RollbackTransaction();
	}

	public void SetCachedOpenTables(int aantalGecachteTabellen)
	{
	}

	public DatabaseConnectionInfo GetConnectionInfo()
	{
		DatabaseConnectionInfo info = new DatabaseConnectionInfo();

		// The caller gets a new DatabaseConnectionInfo filled from database.Info through CopyTo.
		database.Info.CopyTo(info);

		return info;
	}

	public void CopyDefaultIniKlant(string debnr, string cDataPath, string cUserPath)
	{
		// The path arguments are unused here. The ini template "Def_iniKlant" is copied to debnr;
		// the first CopyDefaultIni argument is the target and the second the source, as
		// CopyIniUser shows.
		conn.CopyDefaultIni(debnr, "Def_iniKlant");
	}

	public void CopyDefaultIniUser(string userid, string cDataPath, string cUserPathIni)
	{
		conn.CopyDefaultIni(userid, "DEF_INI");
	}

	public void CopyFromFileToTable(string fromFile, string toTable, bool overwrite)
	{
		conn.CopyFromFileToTable(fromFile, toTable, overwrite);
	}

	public void CopyIniUser(string fromUserId, string toUserId, string toUserPath, string cDataPath)
	{
		conn.CopyDefaultIni(toUserId, fromUserId);
	}

	public void CopyUserIniSettings(string useridSource, string useridDestination, string iniid, bool overwrite = false, bool clone = false)
	{
		conn.CopyUserIniSettings(useridSource, useridDestination, iniid, overwrite, clone);
	}

	public void ClearCallback()
	{
	}

	public void RegisterCallback(Func<ushort, uint, uint> onProgressCancel)
	{
	}

	/// <summary>
	/// Reads pg_stat_activity for this database only. It splits application_name on semicolons into
	/// app id, user name, OS login and terminal address, and keeps sessions whose app id starts
	/// with one of the listed prefixes. The single quotes in the database name are doubled to form
	/// the literal, and dictionaryPath is not used.
	/// </summary>
	public IList<ActiveDbUser> GetActiveUsers(string dictionaryPath)
	{
		List<ActiveDbUser> _items = new List<ActiveDbUser>();

		conn.CommandExecuteReader($"select pid, split_part(application_name, ';', 1) AppId, split_part(application_name, ';', 2) UserName, split_part(application_name, ';', 3) OsUserLoginName, split_part(application_name, ';', 4) TsAddress, client_addr::text Address from pg_stat_activity where datname = '{database.Info.Database.Replace("'", "''")}' and (split_part(application_name, ';', 1) like 'PELVIREL%' or split_part(application_name, ';', 1) like 'Service1%' or split_part(application_name, ';', 1) like 'WebService%' or split_part(application_name, ';', 1) like 'fs_%')", r =>
		{
			// A null column becomes "" for text fields and 0 for the process id.
			while (r.Read())
			{
				_items.Add(new ActiveDbUser
				{
					UserName = r.IsDBNull(r.GetOrdinal("UserName")) ? "" : r.GetString(r.GetOrdinal("UserName")),
					OsUserLoginName = r.IsDBNull(r.GetOrdinal("OsUserLoginName")) ? "" : r.GetString(r.GetOrdinal("OsUserLoginName")),
					Address = r.IsDBNull(r.GetOrdinal("Address")) ? "" : r.GetString(r.GetOrdinal("Address")),
					TsAddress = r.IsDBNull(r.GetOrdinal("TsAddress")) ? "" : r.GetString(r.GetOrdinal("TsAddress")),
					ApplicationID = r.IsDBNull(r.GetOrdinal("AppId")) ? "" : r.GetString(r.GetOrdinal("AppId")),
					ProcessId = r.IsDBNull(r.GetOrdinal("pid")) ? 0 : r.GetInt32(r.GetOrdinal("pid")),
				});
			}
		});

		return _items;
	}

	public IEnumerable<string> GetIniFiles(string cIniFilePath, string iniid)
	{
		// Trailing backslashes are trimmed so the joined path has one separator. "C:\ini\" with
		// user "JAN" and iniid "CONTROL" gives "C:\ini\JAN\CONTROL.DBF", the same shape
		// GetUserIdFromIniFilePath reads back.
		cIniFilePath = cIniFilePath.TrimEnd('\\');
		List<string> files = new List<string>();
		conn.CommandExecuteReader($"select distinct iniid, userid from ini.fsini where iniid = '{iniid?.Replace("'", "''")}'", r =>
		{
			while (r.Read())
			{
				files.Add($@"{cIniFilePath}\{r.GetString(r.GetOrdinal("userid"))}\{iniid}.DBF");
			}
		});
		return files;
	}

	public void Initialize(MetaDatabaseOptions options)
	{
		// Writes into the caller's options object rather than this connection's database options.
		options.IndexFieldsNotNull = true;
	}

	public AdsCacheTable OpenCacheTable(DbTable table)
	{
		return new PostgresCacheTable(table);
	}

	public DbTriggerSubscriptionsAgent GetTriggerSubscriptionsAgent()
	{
		// Created on first request and reused for the life of this connection.
		if (triggerAgent == null)
			triggerAgent = new PostgresTriggerSubscriptionsAgent();
		return triggerAgent;
	}

	public bool ExistsIni(string pathUserIni)
	{
		// Returns true when the table has at least one row. A metadata name that cannot be found
		// makes OpenTable throw instead of returning false.
		DbTable table = OpenTable(pathUserIni);
		bool exists = table.GoTop();
		table.Close();
		return exists;
	}

	public Pelvirel.IDbConnection GetUndecoratedConnection()
	{
		return this;
	}

	public bool IsPostgres()
	{
		return true;
	}

	public T OpenTable<T>() where T : DbTable, Pelvirel.Data.Common.IStronglyTypedDbTable, new()
	{
		// The class name of T is used as the table name, and the opened table is wrapped through
		// SetDecorated.
		T table = new T();
		table.SetDecorated(OpenTable(typeof(T).Name));
		return table;
	}

	public T OpenTable<T>(bool lSharedMode) where T : DbTable, Pelvirel.Data.Common.IStronglyTypedDbTable, new()
	{
		T table = new T();
		table.SetDecorated(OpenTable(typeof(T).Name, lSharedMode));
		return table;
	}

	public void SetApplicationID(string applicatieNaam, string user)
	{
		// Application names must start with "fs_" or "pelvirel"; any other name gets the "fs_"
		// prefix. This keeps the session matched by the prefix filter in GetActiveUsers.
		if (!applicatieNaam.StartsWith("fs_", StringComparison.InvariantCultureIgnoreCase) && !applicatieNaam.StartsWith("pelvirel", StringComparison.InvariantCultureIgnoreCase))
		{
			applicatieNaam = "fs_" + applicatieNaam;
		}
		// A null user becomes "?". Both values are written to static fields of
		// PostgresDbConnection and so are shared by the whole process; the live session is only
		// updated when this connection is connected.
		user = user ?? "?";
		PostgresDbConnection.ApplicationName = applicatieNaam;
		PostgresDbConnection.ApplicationUserName = user.Trim();
		if (conn?.IsConnected() ?? false)
		{
			PostgresDbFunctions.SetApplicationName(conn, PostgresDbConnection.GetApplicationName());
			PostgresDbFunctions.SetDefaultModUser(conn, user);
		}
	}

	public void CleanupFhisbakTables(DateTime deleteOlderThanThis)
	{
		PostgresDbFunctions.CleanupFhisbak(conn, deleteOlderThanThis);
	}

	public void CleanupFhisbakTables(DateTime deleteOlderThanThis, IDictionary<string, DateTime> deleteOlderThanThisPerTable)
	{
		PostgresDbFunctions.CleanupFhisbak(conn, deleteOlderThanThis, deleteOlderThanThisPerTable);
	}

	public void ResetCacheAllTables()
	{
		_.ResetCacheAllTables();
	}

	public Pelvirel.IDbConnection OpenNewConnection()
	{
		// Builds a second connection with the same data path and credentials and carries over the
		// current application name and user.
		Pelvirel.IDbConnection connection = Pelvirel.DbConnection.Create(database.Info.DataPath, AdsServerType.Postgres, database.Info.UserId, database.Info.Password, default(AdsServerOption), 0);
		connection.SetApplicationID(PostgresDbConnection.ApplicationName, PostgresDbConnection.ApplicationUserName);
		return connection;
	}

	public bool HasAutoBackup()
	{
		if (!autoBackup.HasValue)
		{
			// When conn is null the cached answer is false and is never re-queried.
			autoBackup = conn != null && PostgresDbFunctions.HasAutoBackup(conn);
		}
		return autoBackup.Value;
	}

	/// <summary>
	/// The serverType argument is unused, and DataPath is left unset by this constructor.
	/// </summary>
	internal PostgresConnection(Database db, AdsServerType serverType)
	{
		this.database = db;
		database.Options.IndexFieldNonNull = true;
		conn = new PostgresDbConnection(db);
		conn.Open();
	}

	public static void EnableConnectionPooling()
	{
		// Sets a static flag, so it applies process-wide rather than to this instance.
		PostgresDbConnection.Pooling = true;
	}

	internal PostgresConnection(Database db)
	{
		this.database = db;
		database.Options.IndexFieldNonNull = true;
		// DataPath is the data path itself with a trailing backslash added.
		this.DataPath = StringExt.AddBackSlash(db.Info.DataPath);
		this.conn = new PostgresDbConnection(db);
		conn.Open();
	}

	public int GetNrOfActiveDatabaseUsers()
	{
		return PostgresDbFunctions.GetNrOfActiveDatabaseUsers(this.conn);
	}

	public void DisableTriggerActivity()
	{
		conn.DisableTriggerActivity();
	}

	public void EnableTriggerActivity()
	{
		conn.EnableTriggerActivity();
	}
	/// <summary>
	/// Exposes conn to code in the same assembly; it returns null after Close.
	/// </summary>
	internal PostgresDbConnection _ => conn;

	public void PurgeStandaardDatabaseFunctions()
	{
		PostgresDbFunctions.InsertDefaultFunctions(conn);
	}

	public void ReindexTable(Table table, string schema = null, bool ignoreError = false)
	{
		PostgresDbFunctions.Reindex(conn, table, schema, ignoreError);
	}

	internal void ReindexSchema(string schema)
	{
		PostgresDbFunctions.ReindexSchema(conn, schema);
	}

	internal void StartListeningForTableChanges(Action<string> onNotifyTableChange)
	{
		_.StartListeningForTableChanges(onNotifyTableChange);
	}

	internal long GetTableSize(Table table)
	{
		return PostgresDbFunctions.GetTableSize(conn, table);
	}

	internal void SetPostgresDbMetaDatabase()
	{
		database.Public = conn.GetDatabaseSchema();
	}

	/// <summary>
	/// The main table is created first. Unless the table is marked as having no fhisbak table, its
	/// fhisbak copy is created too; if that copy already exists it is dropped and created again,
	/// and a second failure throws. The fhisbak triggers are then set. Commit is reached only if no
	/// step throws.
	/// </summary>
	internal void PurgeAddTable(Table addedTable)
	{
		using (var transaction = conn.BeginTransactionExclusive())
		{
			PostgresDbFunctions.CreateTable(conn, addedTable, false);
			if (!addedTable.HasNoFhisbakTable())
			{
				if (PostgresDbFunctions.CreateTable(conn, addedTable, true) == PostgresDbResult.AArdReedsBestaande)
				{
					PostgresDbFunctions.DropTable(conn, addedTable, true);
					if (PostgresDbFunctions.CreateTable(conn, addedTable, true) != PostgresDbResult.Oke) throw new Exception("PurgeAddTable");
				}
				PostgresDbFunctions.UpdateFhisbakTriggers(conn, null, addedTable, false);
			}
			transaction.Commit();
		}
	}

	internal void StopListeningForTableChanges()
	{
		_.StopListeningForTableChanges();
	}

	internal void PurgeDropTable(Table droppedTable)
	{
		// The main table and its fhisbak copy are dropped in one exclusive transaction, so both go
		// or neither does.
		using (var transaction = conn.BeginTransactionExclusive())
		{
			PostgresDbFunctions.DropTable(conn, droppedTable, false);
			PostgresDbFunctions.DropTable(conn, droppedTable, true);
			transaction.Commit();
		}
	}

	internal void PurgeDropIndex(IndexBTree droppedIndex)
	{
		PostgresDbFunctions.DropIndex(conn, droppedIndex);
	}

	internal void PurgeDropTrigger(Trigger droppedTrigger)
	{
		PostgresDbFunctions.DropTrigger(conn, droppedTrigger);
	}

	internal void PurgeDropIndex(IndexFTS droppedIndex)
	{
		PostgresDbFunctions.DropIndex(conn, droppedIndex);
	}

	internal void PurgeCreateIndex(IndexBTree addedIndex, bool concurrently, string prefixName = null)
	{
		PostgresDbFunctions.CreateIndex(conn, addedIndex, concurrently, prefixName);
	}

	internal void PurgeCreateIndex(IndexFTS addedIndex, bool concurrently)
	{
		PostgresDbFunctions.CreateIndex(conn, addedIndex, concurrently);
	}

	internal void PurgeCreateOrReplaceTrigger(Trigger addedTrigger)
	{
		PostgresDbFunctions.CreateOrReplaceTrigger(conn, addedTrigger);
	}

	internal void PurgeAlterTable(TableDifference modifiedTable, bool onlinePurge)
	{
		// The lock is tried with these timeout, retry-count and retry-interval values. If it
		// cannot be taken, the method returns without altering anything and without an error.
		const int lockTimeout = 8500;
		const int retries = 20;
		const int retryTimeout = 50;

		if (PostgresDbFunctions.BeginTransactionWithLockTable(conn, modifiedTable.New, lockTimeout, retries, retryTimeout))
		{
			try
			{
				PostgresDbFunctions.AlterTable(conn, modifiedTable, false, onlinePurge);
				if (!modifiedTable.New.HasNoFhisbakTable())
				{
					// When the fhisbak copy does not exist, it is created from the new definition
					// rather than altered.
					if (PostgresDbFunctions.AlterTable(conn, modifiedTable, true, onlinePurge) == PostgresDbResult.NotExists)
					{
						PostgresDbFunctions.CreateTable(conn, modifiedTable.New, true);
					}
					PostgresDbFunctions.UpdateFhisbakTriggers(conn, modifiedTable.Old, modifiedTable.New, false);
				}
				PostgresDbFunctions.CommitTransaction(conn);
			}
			catch
			{
				PostgresDbFunctions.RollbackTransaction(conn);
				throw;
			}
		}
	}

	internal void AttachToNotice(NoticeEventHandler notiveEventHandler)
	{
		// The provider connection is cast to NpgsqlConnection so the handler receives server
		// notices. DetachFromNotice must be given the same delegate instance to remove it.
		var conn = this._.GetDbConnection() as NpgsqlConnection;
		conn.Notice += notiveEventHandler;
	}

	internal void DetachFromNotice(NoticeEventHandler notiveEventHandler)
	{
		var conn = this._.GetDbConnection() as NpgsqlConnection;
		conn.Notice -= notiveEventHandler;
	}

	internal void PurgeUpdateFhisbakTriggers(Database newDictionary, Database oldDictionary, bool fhisbakEnabled)
	{
		PostgresDbFunctions.UpdateFhisbakTriggers(conn, newDictionary, oldDictionary, fhisbakEnabled);
	}

	internal void PurgeUpdateAdminTriggers(Database newDictionary, Database oldDictionary)
	{
		PostgresDbFunctions.UpdateAdminTriggers(conn, newDictionary, oldDictionary);
	}

	internal void PurgeUpdateModTriggers(Database newDictionary, Database oldDictionary, string[] triggerTabellen)
	{
		PostgresDbFunctions.UpdateModTriggers(conn, newDictionary, oldDictionary, triggerTabellen);
	}

	internal void PurgeChangeNotifyTriggers(Database newDictionary, Database oldDictionary, bool triggers)
	{
	}

	internal void PurgeDefaultValues(TableDifference modifiedTable, bool onlinePurge)
	{
		PostgresDbFunctions.UpdateDefaultValues(conn, modifiedTable, onlinePurge);
	}

	internal DbProviderFactory Factory => conn.Factory;

	internal void ChangeMetaDatabase(Database db)
	{
		// The new metadata takes over the current Info, so connection settings and credentials
		// stay the same across the swap.
		db.Info = this.database.Info;
		this.database = db;
		conn.ChangeMetaDatabase(db);
	}

	internal PostgresConnection(Database db, AdsServerType serverType, string login, string password)
	{
		this.database = db;
		// Unlike the other constructors, DataPath is the parent directory of the data path, so
		// "C:\data\x" gives "C:\data\".
		this.DataPath = StringExt.AddBackSlash(System.IO.Path.GetDirectoryName(db.Info.DataPath));
		Open(login, password);
	}

	internal void Open(string login = null, string password = null)
	{
		// Does nothing when a connection already exists. Without a login, the stored credentials
		// are used; with one, they are saved into database.Info so OpenNewConnection reuses them.
		if (conn == null)
		{
			if (login == null)
			{
				login = database.Info.UserId;
				password = database.Info.Password;
			}
			else
			{
				database.Info.UserId = login;
				database.Info.Password = password;
			}

			// The login is lower-cased for the connection itself, while conn.UserId keeps it as
			// given.
			conn = new PostgresDbConnection(database, login.ToLower(), password);
			conn.UserId = login;

			try
			{
				conn.Open();
			}
			catch(Exception ex)
			{
				// invalid password?
				if (ex.Message.StartsWith("28P01:") || ex.Message.StartsWith("28000:")) // 28000 is the message given when user does not have a password. 28P01 is given when user has password but wrong
				{
					throw new AuthorizeException(ex.Message, ex);
				}
				else
				{
					throw;
				}
			}
		}
	}

	internal PostgresDbQueryTable OpenQueryTable(string sql, bool executionPlan, bool cursor = false, bool hasDedicatedConnection = false)
	{
		return conn.OpenQueryTable(sql, executionPlan, cursor: cursor, hasDedicatedConnection);
	}

	internal PostgresDbQueryTable OpenRawQueryTable(string sql, bool executionPlan, bool cursor = false, bool hasDedicatedConnection = false)
	{
		return conn.OpenRawQueryTable(sql, executionPlan, cursor: cursor, hasDedicatedConnection);
	}

	public void WriteDebugInfo()
	{
		System.Diagnostics.Debug.WriteLine($"PostgresConnection id = {this.Id}; Threadid = {System.Threading.Thread.CurrentThread.ManagedThreadId}");
		System.Diagnostics.Debug.Flush();
	}

	public void MarkThreadSafe()
	{
		_.MarkThreadSafe();
	}

	public bool IsSuperUser() => _.IsSuperUser();

	public Pelvirel.Data.IConfigTeller CreateConfigTeller() => _.CreateConfigTeller();

	public Pelvirel.Data.IConfigTellerPurge CreateConfigTellerPurge()
	{
		// Returns null when sequence-based config counters are switched off in the database
		// options.
		return this.database.Options.ConfigTellerSequences ? _.CreateConfigTellerPurge() : null;
	}

	public System.Data.IDbConnection AsDbConnection(bool closable = true)
	{
		// Wraps this connection for code that expects an ADO.NET System.Data.IDbConnection;
		// closable is passed through unchanged.
		return new Pelvirel.Data.Postgres.Entity.MainApplicationDbConnection(this, closable);
	}

	public string GetUniqueDatabaseId()
	{
		// system_identifier from pg_control_system() identifies the server cluster; it is returned
		// as a decimal string.
		return _.CommandExecuteScalar<long>("SELECT system_identifier FROM pg_control_system()").ToString();
	}

	public Data.Meta.Database GetDatabase() => database;

	public DataTable GetPreparedStatements()
	{
		return PostgresDbFunctions.GetPreparedStatements(conn);
	}

	public Data.DbListener CreateListener()
	{
		return _.CreateListener();
	}

	internal void PurgeAddPrimaryKey(TableDifference modifiedTable, FieldPrimaryKey primaryKeyField)
	{
		// Does nothing when no primary key field is given. The column default becomes nextval on
		// the sequence, with the schema falling back to "public", so schema "public" and sequence
		// "klant_seq" give nextval('public."klant_seq"'). Existing rows are then filled.
		if (primaryKeyField == null) return;
		var sequenceName = primaryKeyField.SequenceId!.Value.Name;
		var schema = modifiedTable.New.Schema.Name ?? "public";
		PostgresDbFunctions.SetColumnDefaultValue(conn, modifiedTable.New, primaryKeyField.NameLower, $"nextval('{schema}.\"{sequenceName}\"')");
		PostgresDbFunctions.PopulatePrimaryKeyField(conn, modifiedTable.New, primaryKeyField);

		var pkIndex = modifiedTable.New.GetPrimaryKeyFieldIndex();
		// The key index is removed from AddedIndexes so later steps do not create it a second
		// time.
		modifiedTable.AddedIndexes.Remove(pkIndex);

		// The constraint name is the lower-cased table name, an underscore and the index's
		// lower-case name; table "Klant" with index name "pk_id" gives "klant_pk_id".
		var newPkIndexName = modifiedTable.New.Name.ToLower() + "_" + pkIndex.NameLower;
		PostgresDbFunctions.CreateIndex(conn, pkIndex, concurrently: true);
		PostgresDbFunctions.AlterTableAddUniqueConstraintUsingIndex(conn, modifiedTable.New, newPkIndexName, newPkIndexName);
	}

	internal void PurgeAddUniqueConstraint(Data.Meta.UniqueConstraint uniqueConstraint)
	{
		PostgresDbFunctions.AddUniqueConstraint(conn, uniqueConstraint);
	}

	internal void PurgeDropConstraint(IConstraint uniqueConstraint)
	{
		PostgresDbFunctions.DropConstraint(conn, uniqueConstraint);
	}

	internal void PurgeAddForeignKeyConstraint(Data.Meta.ForeignKeyConstraint foreignKeyConstraint)
	{
		PostgresDbFunctions.AddForeignKeyConstraint(conn, foreignKeyConstraint);
	}
}
