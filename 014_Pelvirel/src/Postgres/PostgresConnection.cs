using System;
using System.Collections.Generic;
using System.IO;
using System.Data.Common;
using System.Linq;
using System.Data;

using Npgsql;

using Pelvirel.Data;
using Pelvirel.Data.Builders;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Pelvirel.Data.Linq;
using Pelvirel.Framework.Core.IO;
using Pelvirel.Framework.Core.Legacy;
using Pelvirel.Server;
using Pelvirel.Domein;
using UniqueConstraint = Pelvirel.Data.Meta.UniqueConstraint;
using ForeignKeyConstraint = Pelvirel.Data.Meta.ForeignKeyConstraint;

namespace Pelvirel.Postgres; 

/// <summary>
/// Connection to a PostgreSQL database behind the ISAM-style connection interface. Every table,
/// query and schema upgrade goes through the single PostgresDbConnection held in conn.
/// </summary>
public class PostgresConnection : IDbConnection, Pelvirel.Framework.Server.Data.IDbIsamConnection
{
	PostgresDbConnection conn;
	Database database;

	/// <summary>
	/// Shared by every instance and created on first use by the IsamFilterBuilder property.
	/// </summary>
	static IsamFilterBuilder isamFilterBuilder;
	public IDbConnectionPool Pool { get; set; }
	DbTriggerSubscriptionsAgent triggerAgent;

    public bool ContainsIniTables
	{
        get
        {
			return true;
		}
    }
	/// <summary>
	/// Short alias for conn, used throughout the class.
	/// </summary>
	internal PostgresDbConnection _ => conn;

	/// <summary>
	/// The purge hands this connection to the PostgresDbFunctions that take the underlying one.
	/// </summary>
	public static implicit operator PostgresDbConnection(PostgresConnection connection) => connection?.conn;


	public static void EnableConnectionPooling()
	{
		PostgresDbConnection.Pooling = true;
	}


	internal PostgresConnection(Database db, AdsServerType serverType)
    {
		database = db;
		// Index fields are forced to be non-null before the connection opens, so every later
		// schema operation sees the same option.
		database.Options.IndexFieldNonNull = true;

		conn = new PostgresDbConnection(db);
        conn.Open();
	}

	internal PostgresConnection(Database db)
	{
		database = db;
		database.Options.IndexFieldNonNull = true;

		// DataPath gets a trailing backslash so that later code can append file names directly.
		DataPath = db.Info.DataPath.AddBackSlash();

		conn = new PostgresDbConnection(db);		
		conn.Open();
	}


	public int GetNrOfActiveDatabaseUsers()
	{
		return conn.GetNrOfActiveDatabaseUsers();
	}

	public void DisableTriggerActivity()
	{
		conn.DisableTriggerActivity();
	}

	public void EnableTriggerActivity()
	{
		conn.EnableTriggerActivity();
	}

	public void PurgeStandaardDatabaseFunctions()
	{
		conn.InsertDefaultFunctions();
	}

	public void ReindexTable(Table table, string schema = null, bool ignoreError = false)
	{
		conn.Reindex(table, schema, ignoreError);
	}

	internal void ReindexSchema(string schema)
	{
		conn.ReindexSchema(schema);
	}

	internal void StartListeningForTableChanges(Action<string> onNotifyTableChange)
	{
		_.StartListeningForTableChanges(onNotifyTableChange);
	}

	internal long GetTableSize(Table table)
	{
		return conn.GetTableSize(table);
	}

	internal void SetPostgresDbMetaDatabase()
	{
		database.Public =  _.GetDatabaseSchema();
	}


	/// <summary>
	/// The main table and its fhisbak history copy are created in one exclusive transaction. Any
	/// exception disposes the transaction before Commit, so neither table is left half-created.
	/// </summary>
	internal void PurgeAddTable(Table addedTable)
	{
		using IDbTransaction transaction = conn.BeginTransactionExclusive();
		PostgresDbFunctions.CreateTable(conn, addedTable, false);

		// Tables flagged as having no fhisbak get only the main table, with no history table or
		// history triggers.
		if (!addedTable.HasNoFhisbakTable())
		{
			var r = PostgresDbFunctions.CreateTable(conn, addedTable, true);
			// DuplicateTable from creating the history table leads to one drop and one retry.
			// Any result other than Ok on that retry aborts the whole transaction.
			if (r == PostgresDbResult.DuplicateTable)
			{
				PostgresDbFunctions.DropTable(conn, addedTable, true);
				if (PostgresDbFunctions.CreateTable(conn, addedTable, true) != PostgresDbResult.Ok)
				{
					throw new Exception("PurgeAddTable");
				}
			}
			// Triggers are written after the history table exists, and FHISBAK_ENABLED decides
			// whether they record history.
			PostgresDbFunctions.UpdateFhisbakTriggers(conn, null, addedTable, FHISBAK_ENABLED);
		}	
		transaction.Commit();
	}


	internal void StopListeningForTableChanges()
	{
		_.StopListeningForTableChanges();
	}

	internal void PurgeDropTable(Table droppedTable)
	{
		using IDbTransaction transaction = conn.BeginTransactionExclusive();
		// Both the main table and the fhisbak copy are dropped and committed together.
		PostgresDbFunctions.DropTable(conn, droppedTable, false);
		PostgresDbFunctions.DropTable(conn, droppedTable, true);

		transaction.Commit();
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


	/// <summary>
	/// The table lock is retried for up to 8500 ms, sleeping 20 ms per attempt with 50 ms between
	/// locks. If it cannot be taken, the method returns without altering anything and without
	/// throwing.
	/// </summary>
	internal void PurgeAlterTable(TableDifference modifiedTable, bool onlinePurge)
	{
		bool success = PostgresDbFunctions.BeginTransactionWithLockTable(conn, modifiedTable.New, 8500, 20, 50);
		if (success)
		{
			try
			{
				PostgresDbFunctions.AlterTable(conn, modifiedTable, false, onlinePurge);

				if(!modifiedTable.New.HasNoFhisbakTable())
				{
					// The history table is altered separately from the main table. An UndefinedTable
					// result means it does not exist yet, so it is created from the new
					// definition instead.
					var r = PostgresDbFunctions.AlterTable(conn, modifiedTable, true, onlinePurge);
					if (r == PostgresDbResult.UndefinedTable)   // evt. fhisbak nog niet aangemaakt?
					{
						PostgresDbFunctions.CreateTable(conn, modifiedTable.New, true);
					}
					// Triggers are rebuilt from the old and new definitions so they match the
					// altered column set.
					PostgresDbFunctions.UpdateFhisbakTriggers(conn, modifiedTable.Old, modifiedTable.New, FHISBAK_ENABLED);
				}
				PostgresDbFunctions.CommitTransaction(conn);
			}
			catch
			{
				// Any failure after the lock rolls back both the main and the history changes
				// before rethrowing.
				PostgresDbFunctions.RollbackTransaction(conn);
				throw;
			}
		}
	}


	internal void AttachToNotice(NoticeEventHandler notiveEventHandler)
	{
		(_.GetDbConnection() as NpgsqlConnection).Notice += notiveEventHandler;
	}

	internal void DetachFromNotice(NoticeEventHandler notiveEventHandler)
	{
		(_.GetDbConnection() as NpgsqlConnection).Notice -= notiveEventHandler;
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

    internal DbProviderFactory Factory
    {
        get { return conn.Factory; }
    }


    internal void ChangeMetaDatabase(Database db)
    {
        // The new metadata takes over the connection info of the current database before it
        // replaces it.
        db.Info = database.Info;
		database = db;
        conn.ChangeMetaDatabase(db);
    }

    internal PostgresConnection(Database db, AdsServerType serverType, string login, string password)
	{
		database = db;
        // Unlike the other constructors, DataPath here is the parent directory of
        // db.Info.DataPath.
        DataPath = Path.GetDirectoryName(db.Info.DataPath).AddBackSlash();

        Open(login, password);
    }

    /// <summary>
    /// Does nothing while a connection already exists. Close sets conn to null, so calling Open
    /// after Close reconnects.
    /// </summary>
    internal void Open(string login = null, string password = null)
    {
        if (conn == null)
        {
            // Without an explicit login the stored credentials are used. An explicit login is
            // written back into database.Info, so later calls such as OpenNewConnection reuse it.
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

            // The role name is lowercased for PostgreSQL, while UserId keeps the casing as given.
            conn = new PostgresDbConnection(database, login.ToLower(), password);
            conn.UserId = login;
			try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn = null;
                // https://www.postgresql.org/docs/9.6/static/errcodes-appendix.html

                if (ex.Message.StartsWith("28P01:") /* wachtwoord incorrect */ || 
                    ex.Message.StartsWith("28000:")) // rol bestaat niet
                {
                    throw new AuthorizeException(ex.Message, ex);
                }
                throw;
            }
		}
	}

	internal PostgresDbQueryTable OpenQueryTable(string sql, bool executionPlan, bool cursor = false, bool hasDedicatedConnection = false)
	{
		return conn.OpenQueryTable(sql, executionPlan, cursor, hasDedicatedConnection);
	}

	internal PostgresDbQueryTable OpenRawQueryTable(string sql, bool executionPlan, bool cursor = false, bool hasDedicatedConnection = false)
	{
		return conn.OpenRawQueryTable(sql, executionPlan, cursor, hasDedicatedConnection);
	}
    public string DataPath { get; private set; }

    public bool FHISBAK_ENABLED { get; set; }

	public bool InTransaction => conn.InTransaction;

	public AdsServerType ServerType => AdsServerType.POSTGRES;

	public string UserId
    {
		get
        {
			return _.UserId;
        }
		// Setting the user also updates the application name reported to the server, which
		// GetActiveUsers reads back.
		set
        {
			_.UserId = value;
			SetApplicationID(PostgresDbConnection.ApplicationName, value);
        }
    }


	public IsamFilterBuilder IsamFilterBuilder => isamFilterBuilder ??= new PostgresIsamFilter();

	public event DbConnection.RecordCommittedEventHandler RecordCommitted;

	public void OnRecordCommitted(DbTable table)
	{
		RecordCommitted?.Invoke(this, new DbConnection.RecordCommittedEventArgs(table));
	}

	public void AdsRoundTrip()
	{
		_.RoundTrip();
	}

    public void BackupTabellen(string[] tabellen)
    {
        // Backups go into a Recovery folder under DataPath, which is created first if needed.
        var destPath = FString.AddSlash(DataPath) + "Recovery";
		FDirectory.CreateDirectory(destPath);

		_.BackupTabellen(tabellen, destPath);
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
		if (conn != null)
		{
			conn.Close();
		}
		conn = null;
    }


	public void Disconnect()
	{
		conn?.Disconnect();
    }

	public void Reconnect()
	{
		conn?.Reconnect();
    }


    public void CommitTransaction()
    {
		conn.CommitTransaction();
    }

    public IDbQuery CreateQuery()
    {
        return new PostgresQuery(this);
	}

    public IDbQuery CreateQuery(AdsTableType type)
    {
        return new PostgresQuery(this);
    }

    public IDbQuery CreateQuery(AdsTableType type, bool compatibleLocking)
    {
        return new PostgresQuery(this);
    }

    /// <summary>
    /// Translates a LINQ expression into SQL and copies each produced parameter onto the query by
    /// name.
    /// </summary>
    public IDbQuery CreateQuery(IQueryable query)
	{
		var result = new PostgresQuery(this);

		var sqlResult = AdsQueryFormatter.FormatWithParameters(query.Expression);
		result.SQL = sqlResult.Sql;

		// Set parameters from expression
		if (sqlResult.Parameters != null)
		{
			foreach (var param in sqlResult.Parameters)
			{
				result.Set(param.Name, param.Value);
			}
		}

		return result;
	}

	public string GetSQL(IQueryable query)
	{
		return AdsQueryFormatter.Format(query.Expression);
	}

	public void ExcludeDiagnose(Action action)
	{
		action();
	}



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



	public IDbTableProvider NewDbTableProvider()
	{
		return new PostgresTableProvider(this);
	}


	public DbTable OpenBackupTable(string tableName)
	{
		Table table = _.GetMetaTable("fhisbak", tableName + "_", true);
		if (table == null)
		{
			table = _.GetMetaTable("public", tableName, false);
		}

		if (table == null)
		{
			throw new Exception("Unknown table '" + tableName + "'.");
		}

		return new PostgresTableBackup(new PostgresTable(this, conn.OpenBackupTable(table)));
	}

	public AdsCacheTable OpenCacheTable(string tableName)
	{
		return new PostgresCacheTable(OpenTable(tableName));
	}

	public AdsCacheTable OpenCacheTable(string tableName, bool lSharedMode, bool lReadOnlyMode)
	{
		return new PostgresCacheTable(OpenTable(tableName));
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
    /// Resolves a table name in one of three ways. A name ending in fssystem.dbf opens the FSSYSTEM
    /// ini table. A name ending in .dbf or containing a backslash opens a per-user ini table. Any
    /// other name is looked up as "schema.name" in the metadata.
    /// </summary>
    public DbTable OpenTable(string tableName)
    {
        DbTable result = null;

        if (tableName.EndsWith("fssystem.dbf", StringComparison.InvariantCultureIgnoreCase))
        {
            result = new PostgresTable(this, conn.OpenIniTable("FSSYSTEM", ""));
        }
        else if (tableName.EndsWith(".dbf", StringComparison.InvariantCultureIgnoreCase) ||
            tableName.Contains('\\'))
        {
            var iniId = Path.GetFileNameWithoutExtension(tableName);
            // For example, "C:\\data\\ini\\JAN\\fs-opt.dbf" gives iniId "FS_OPT".
            iniId = iniId.ToUpper().Replace("FS-", "FS_"); // uit postgres schema gehaald ivm verwarring

            // determine ini id from path when '\' is in table name (or default to user id by passing null)
            string iniDbUser = GetUserIdFromIniFilePath(tableName);

            // fs_ht.dbf without a user folder is stored in the public schema under an empty user,
            // instead of the current user.
            if (iniDbUser == null && tableName.EndsWith("fs_ht.dbf", StringComparison.InvariantCultureIgnoreCase))
            {
                iniDbUser = "";     // storing in public schema
            }

            // CONTROL and COLUMNS go to the per-user ini table. All other ids go to the general
            // ini table.
            if (string.Equals(iniId, "CONTROL", StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(iniId, "COLUMNS", StringComparison.InvariantCultureIgnoreCase))
            {
                result = new PostgresTable(this, conn.OpenIniUserTable(iniId, iniDbUser ?? UserId));
            }
            else
            {
	            result = new PostgresTable(this, conn.OpenIniTable(iniId, iniDbUser ?? UserId));
	        }
        }
        else
        {
	        // With exactly one dot, the name is split into schema and table. Otherwise the whole
	        // name is the table and the schema is empty.
	        var nameParts = tableName.Split('.');
	        var schema = nameParts.Length == 2 ? nameParts[0] : "";
	        var name = nameParts.Length == 2 ? nameParts[1] : tableName;

            // Names starting with an underscore are looked up with the flag set to true first. If
            // no table is found, a second lookup with true is made before giving up.
            Table tableMeta = _.GetMetaTable(schema, name, name.StartsWith("_"));
            if (tableMeta == null)
            {
                tableMeta = _.GetMetaTable(schema, name, true);
			}

            if (tableMeta == null)
            {
                throw new Exception("Unknown table '" + tableName + "'.");
            }
            result = new PostgresTable(this, conn.OpenTable(tableMeta));
        }

        lock (openedTables)
            openedTables.Add(new WeakReference<DbTable>(result));
        return result;
    }

    readonly List<WeakReference<DbTable>> openedTables = new List<WeakReference<DbTable>>();

    /// <summary>The tables OpenTable opened on this connection that are still in use.</summary>
    public IEnumerable<DbTable> GetAllOpenTables()
    {
        lock (openedTables)
        {
            openedTables.RemoveAll(w => !w.TryGetTarget(out var t) || !t.Used);
            return openedTables.Select(w => w.TryGetTarget(out var t) ? t : null).Where(t => t != null).ToArray();
        }
    }

    /// <summary>PostgreSQL connections have no native ISAM handle.</summary>
    public nint Handle => IntPtr.Zero;

    private string GetUserIdFromIniFilePath(string path)
    {
        var pathParts = path.Split('\\', '/');
        if (pathParts.Length > 2 && pathParts[pathParts.Length - 3].EqualsCI("ini"))
        {
            return pathParts[pathParts.Length - 2].ToUpper();
        }
        else
        {
            // ini table without user path, use default user id (null)
            return pathParts.Length > 2 ? "" : null;
        }
    }

    public DbTable OpenTable(Enum tableName)
	{
		return OpenTable(tableName.ToString());
	}

	public DbTable OpenTable(string tableName, bool lSharedMode)
	{
		return OpenTable(tableName);
	}

	public DbTable OpenTable(Enum tableName, bool sharedmode)
	{
		return OpenTable(tableName.ToString());
	}

	public void RollbackTransaction()
	{
		conn.RollbackTransaction();
    }

    public void SetCachedOpenTables(int aantalGecachteTabellen)
	{
		//not used
	}

    public DatabaseConnectionInfo GetConnectionInfo()
    {
        var result = new DatabaseConnectionInfo();
        database.Info.CopyTo(result);

        return result;
    }

    public void CopyDefaultIniKlant(string debnr, string cDataPath, string cUserPath)
    {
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
		//   not used
	}


	public void RegisterCallback(Func<ushort, uint, uint> onProgressCancel)
	{
		//not used
	}

	/// <summary>
	/// dictionaryPath is not used. Sessions are read from pg_stat_activity for this database, with
	/// the name as given and quotes doubled. application_name is split on ';' into app id, user,
	/// OS login and terminal address, and only app ids with the listed prefixes are kept. NULL
	/// values become "" or 0.
	/// </summary>
	public IReadOnlyList<ActiveDbUser> GetActiveUsers(string dictionaryPath)
	{
        var items = new List<ActiveDbUser>();

		// puur ad hoc opgelost zodat componenten die processen detecteren ook bij PG werken

        conn.CommandExecuteReader($@"select pid, split_part(application_name, ';', 1) AppId, split_part(application_name, ';', 2) UserName, split_part(application_name, ';', 3) OsUserLoginName, split_part(application_name, ';', 4) TsAddress, client_addr::text Address from pg_stat_activity where datname = '{database.Info.Database.Replace("'", "''")}' and (split_part(application_name, ';', 1) like 'PELVIREL%' or split_part(application_name, ';', 1) like 'Service1%' or split_part(application_name, ';', 1) like 'WebService%' or split_part(application_name, ';', 1) like 'fs_%')", 
			r =>
        {
            while (r.Read())
            {
                items.Add(new ActiveDbUser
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

		return items;
	}

	public IEnumerable<string> GetIniFiles(string cIniFilePath, string iniid)
	{
		// Builds one path per user that has this iniid, in the form <path>\<userid>\<iniid>.DBF.
		cIniFilePath = cIniFilePath.TrimEnd('\\');
		List<string> files = new List<string>();

        conn.CommandExecuteReader($@"select distinct iniid, userid from ini.fsini where iniid = '{iniid?.Replace("'", "''")}'", r =>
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
		options.IndexFieldsNotNull = true;
	}

	public AdsCacheTable OpenCacheTable(DbTable table)
	{
		return new PostgresCacheTable(table);
    }

    public DbTriggerSubscriptionsAgent GetTriggerSubscriptionsAgent()
	{
		return triggerAgent ??= new PostgresTriggerSubscriptionsAgent();
	}

	/// <summary>
	/// Returns true only when the opened ini table has at least one row.
	/// </summary>
	public bool ExistsIni(string pathUserIni)
	{
        var table = this.OpenTable(pathUserIni);
        var result = table.GoTop();
        table.Close();

        return result;
	}

    public IDbConnection GetUndecoratedConnection()
    {
        return this;
    }

    public bool IsPostgres()
    {
        return true;
    }

    public T OpenTable<T>() where T : DbTable, IStronglyTypedDbTable, new()
    {
        var result = new T();
        // The strongly typed table is opened by its class name, so the class name has to match the
        // table name.
        result.SetDecorated(OpenTable(typeof(T).Name));
        return result;
    }

    public T OpenTable<T>(bool lSharedMode) where T : DbTable, IStronglyTypedDbTable, new()
    {
        var result = new T();
        result.SetDecorated(OpenTable(typeof(T).Name, lSharedMode));
        return result;
    }

    /// <summary>
    /// Application names are given an "fs_" prefix unless they already start with fs_ or pelvirel.
    /// The name and user are stored in static fields and so apply to every connection opened after
    /// this. A null user becomes "?". The live session is updated only while it is connected.
    /// </summary>
    public void SetApplicationID(string applicatieNaam, string user)
    {
        if (!applicatieNaam.StartsWith("fs_", StringComparison.InvariantCultureIgnoreCase) &&
            !applicatieNaam.StartsWith("pelvirel", StringComparison.InvariantCultureIgnoreCase))
        {
	        applicatieNaam = "fs_" + applicatieNaam;
        }
        user = user ?? "?";
        PostgresDbConnection.ApplicationName = applicatieNaam;
        PostgresDbConnection.ApplicationUserName = user.Trim();

        if (conn?.IsConnected() ?? false)
        {
            conn.SetApplicationName(PostgresDbConnection.GetApplicationName());
            conn.SetDefaultModUser(user);
        }
	}

	public void CleanupFhisbakTables(DateTime deleteOlderThanThis)
	{
		conn.CleanupFhisbak(deleteOlderThanThis);
	}

	public void CleanupFhisbakTables(DateTime deleteOlderThanThis, IDictionary<string, DateTime> deleteOlderThanThisPerTable)
	{
		conn.CleanupFhisbak(deleteOlderThanThis, deleteOlderThanThisPerTable);
	}

	public void ResetCacheAllTables()
	{
		_.ResetCacheAllTables();
	}

    public IDbConnection OpenNewConnection()
    {
        // Opens a separate server connection with the same credentials and copies the current
        // application name and user onto it.
        var newConn = DbConnection.Create(database.Info.DataPath, AdsServerType.POSTGRES,
	                                      database.Info.UserId, database.Info.Password);
        
        // set fixed name  without PID
        newConn.SetApplicationID(PostgresDbConnection.ApplicationName, PostgresDbConnection.ApplicationUserName);

        return newConn;
    }

    /// <summary>
    /// Caches the first answer, including false when there is no connection, and never refreshes
    /// it.
    /// </summary>
    private bool? autoBackup;

	public bool HasAutoBackup()
	{
		if (!autoBackup.HasValue)
		{
			return (this.autoBackup = this.conn != null && this.conn.HasAutoBackup()).Value;
		}
		else
		{
			return this.autoBackup.Value;
		}
	}

	public void WriteDebugInfo()
	{
		//not used
	}

	public void MarkThreadSafe()
	{
		_.MarkThreadSafe();
	}

	public bool IsSuperUser()
	{
		return _.IsSuperUser();
	}

	public IConfigTeller CreateConfigTeller()
	{
		return _.CreateConfigTeller();
	}

	public IConfigTellerPurge CreateConfigTellerPurge()
	{
		// Returns null when config counter sequences are switched off.
		if (!database.Options.ConfigTellerSequences)  { return null; }

		return _.CreateConfigTellerPurge();
	}

	public System.Data.IDbConnection AsDbConnection(bool closable = true)
		=> new Data.Postgres.Entity.MainApplicationDbConnection(this, closable);


    public string GetUniqueDatabaseId()
    {
	    // system_identifier identifies the PostgreSQL cluster, so two databases in the same
	    // cluster return the same id.
	    return _.CommandExecuteScalar<long>(
		    "SELECT system_identifier FROM pg_control_system()").ToString();
    }

    public Database GetDatabase()
    {
	    return database;
    }

    public System.Data.DataTable GetPreparedStatements()
    {
        return PostgresDbFunctions.GetPreparedStatements(conn);
    }

    public DbListener CreateListener()
    {
        return conn.CreateListener();
    }

    /// <summary>
    /// Adds a sequence-backed primary key to an existing table. A null field means there is nothing
    /// to do.
    /// </summary>
    internal void PurgeAddPrimaryKey(TableDifference modifiedTable, FieldPrimaryKey primaryKeyField)
    {
        if (primaryKeyField == null)
            return;

        string sequenceName = primaryKeyField.SequenceId.Value.Name;
        // The sequence is qualified with the table's schema, or with public if none is set.
        string schema = modifiedTable.New.Schema.Name ?? "public";
        PostgresDbFunctions.SetColumnDefaultValue(conn, modifiedTable.New, primaryKeyField.NameLower, $"nextval('{schema}.\"{sequenceName}\"')");

        // update all records which have null in pkey to next values
        PostgresDbFunctions.PopulatePrimaryKeyField(conn, modifiedTable.New, primaryKeyField, 10_000);

        var primaryKeyIndex = modifiedTable.New.GetPrimaryKeyFieldIndex();

        // index should be kept, but table will define constraint on primary key with deferred constrainst to enable swapping
        modifiedTable.AddedIndexes.Remove(primaryKeyIndex.Name);

        // The index name must match the name CreateIndex gives it, which is "<table>_<index>" in
        // lower case, because the constraint is bound to that index.
        var indexName = modifiedTable.New.Name.ToLower() + "_" + primaryKeyIndex.NameLower;
        PostgresDbFunctions.CreateIndex(conn, primaryKeyIndex, true, null);
        PostgresDbFunctions.AlterTableAddUniqueConstraintUsingIndex(conn, modifiedTable.New, indexName, indexName);
    }

    internal void PurgeAddUniqueConstraint(UniqueConstraint uniqueConstraint)
    {
        PostgresDbFunctions.AddUniqueConstraint(conn, uniqueConstraint);
    }

    internal void PurgeDropConstraint(IConstraint uniqueConstraint)
    {
        PostgresDbFunctions.DropConstraint(conn, uniqueConstraint);
    }

    internal void PurgeAddForeignKeyConstraint(ForeignKeyConstraint foreignKeyConstraint)
    {
        PostgresDbFunctions.AddForeignKeyConstraint(conn, foreignKeyConstraint);
    }

    /// <summary>
    /// The interface version passes an empty dictionary path, which GetActiveUsers ignores.
    /// </summary>
#if !NET
    /// <summary>On net10.0 IDbConnection routes this to OpenTable(string); net48 has no default interface members.</summary>
    Pelvirel.Framework.Server.Data.IDbTable Pelvirel.Framework.Server.Data.IDbIsamConnection.OpenTable(string tableName) => OpenTable(tableName);
#endif

    IReadOnlyList<Framework.Server.Data.IDbActiveUser> Pelvirel.Framework.Server.Data.IDbIsamConnection.GetActiveUsers()
    {
        return this.GetActiveUsers(string.Empty);
    }

    /// <summary>
    /// Empty on purpose. The connection is released only by Close.
    /// </summary>
    void IDisposable.Dispose()
    {
	    
    }

    public void SetModSettings(int? modtype, bool fhisbak, string modinfo, string userid)
    {
        PostgresDbFunctions.SetModSettings(this.conn, userid, modtype, modinfo, fhisbak);
	}
}
