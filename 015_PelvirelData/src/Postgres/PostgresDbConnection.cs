/*
 * Wraps one PostgreSQL database, described by a Database meta object, behind an Npgsql data source
 * and at most one open NpgsqlConnection per instance. Constructors turn the meta connection info
 * into a connection string and a data source, and Open takes a physical connection from it. Most
 * command helpers run under the per-instance lock and wrap each statement of a running transaction
 * in a savepoint, so one failed statement does not ruin the transaction. Tables opened through the
 * connection are registered so Flush, ResetCacheAllTables and Close reach them. A separate,
 * unpooled connection can LISTEN for change notifications on a background thread until
 * StopListeningForTableChanges or Close ends it.
 */
#nullable enable

using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres.Converters;
using Pelvirel.Data.Postgres.Meta;
using Pelvirel.Data.Postgres.Tracing;
using Pelvirel.Net;
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Pelvirel.Data.Postgres;

public class PostgresDbConnection
{
    #region connection caching
    /// <summary>
    /// Process-wide counter behind ID; each new instance takes the next value, so the first
    /// instance gets 1.
    /// </summary>
    private static long _ID = 0;
    private NpgsqlConnection conn;
    private Npgsql.NpgsqlDataSource _dataSource;
    private NpgsqlTransaction transaction;
    private PostgresDbConnectionTransaction? _postgresDbConnectionTransaction;
    /// <summary>
    /// Nesting depth of BeginTransaction calls; only when it drops back to zero do
    /// CommitTransaction or RollbackTransaction end the real transaction.
    /// </summary>
    private int transactionRefCount;
    private string connectionString;
    /// <summary>
    /// Set only by OpenNewTempConnection; CloseIfTemporaryConnection closes just the connections
    /// carrying this flag.
    /// </summary>
    internal bool IsTempConnection = false;
    private bool isThreadSafeConnection = false;
    /// <summary>
    /// Thread that constructed the instance; GetThreadSafeConnection compares the calling thread
    /// against it.
    /// </summary>
    internal int ThreadId = Thread.CurrentThread.ManagedThreadId;
    /// <summary>
    /// Advisory locks held through this connection; Close clears them and GetRecordLocks reports
    /// their keys.
    /// </summary>
    internal AdvisoryLockRepository advisoryLocks = new AdvisoryLockRepository();
    /// <summary>
    /// Tables opened by OpenTable, OpenIniTable and OpenIniUserTable; OnClosed removes them, and
    /// Flush and ResetCacheAllTables walk them.
    /// </summary>
    private PostgresDbTableCollection openedTables = new PostgresDbTableCollection();
    /// <summary>
    /// Read by GetApplicationName whenever a connection string is built, so a change affects only
    /// instances created afterwards.
    /// </summary>
    public static string ApplicationName;
    public static string ApplicationUserName;
    /// <summary>
    /// Count of open physical connections across all instances, kept by OnOpeningConnection and
    /// OnClosingConnection.
    /// </summary>
    private static int openConnections = 0;
    static PostgresDbConnection()
    {
        // These Npgsql switches, and the resolver factories below, are set in the static
        // constructor so they are in place before any instance builds its data source.
        AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
        AppContext.SetSwitch("Npgsql.DisableDateTimeInfinityConversions", true);
        // Registered on the global mapper so that data sources built afterwards by this class pick
        // up the custom date/time and time resolvers.
        NpgsqlConnection.GlobalTypeMapper.AddTypeInfoResolverFactory(new DateTimeTypeInfoResolverFactory());
        NpgsqlConnection.GlobalTypeMapper.AddTypeInfoResolverFactory(new LegacyTimeResolverFactory());
        ApplicationName = "PELVIREL";
    }
    /// <summary>
    /// Copied into every connection string by GetConnectionStringBuilder; when true, Close also
    /// calls CleanupPooledConnection before returning the connection.
    /// </summary>
    public static bool Pooling { get; set; }
    private static NpgsqlDataSourceBuilder 
        InitializeDataSourceBuilder(Pelvirel.Data.Meta.Database database, NpgsqlDataSourceBuilder builder)
    {
        // A null database is allowed and leaves the builder unchanged; otherwise the Database can
        // add its own plugins to the builder before Build.
        database?.Initialize(builder);
        return builder;
    }

    internal string DatabaseId { get; private set; }
    internal NpgsqlConnection Conn
    {
        get { return conn; }
    }
    /// <summary>
    /// Internal use only, because the time when connections are closed is unpredictable.
    /// </summary>
    /// <returns></returns>
    public System.Data.Common.DbConnection GetDbConnection()
    {
        // Returns null before Open and after Close, because Close sets the field to null.
        return conn;
    }

    /// <summary>
    /// Per-instance lock that serializes command execution; Lock(action) enters it with a
    /// description and hands back a value whose disposal, in the using blocks below, releases it.
    /// </summary>
    private Threading.Lock _lock = new Threading.Lock();
    public Pelvirel.Threading.Lock Lock(string action)
    {
        return _lock.Enter(action);
    }
    public Threading.Lock GetLock()
    {
        return _lock;
    }

    public string? UserId { get; set; }
    public Pelvirel.Data.Meta.Database Database { get; private set; }


    public bool IsSuperUser()
    {
        // An explicitly set UserId takes precedence over the user from the connection info.
        var sid = this.UserId ?? this.Database.Info.UserId;
        return sid.EqualsCI("postgres") || sid.EqualsCI("adssys");
    }
    #endregion

    public PostgresDbConnection(Pelvirel.Data.Meta.Database db)
        : this(db, null)
    {
    }
    public long ID = ++PostgresDbConnection._ID;

    public PostgresDbConnection(Pelvirel.Data.Meta.Database db, NpgsqlDataSource? dataSource)
    {
        // The property is set first because GetConnectionStringBuilder and CreateDataSource both
        // read the meta database.
        this.Database = db;
        db.IsPostgres = true;
        var info = db.Info; //note that this can set the login and password from the configuration file
        // Empty login and password mean the connection info alone supplies the user; with an
        // explicit connection string the non-admin one is chosen.
        var builder = GetConnectionStringBuilder(db, "", "");

        // The database name and password from the info override whatever an explicit connection
        // string held, but a password already present in the string is kept.
        if (db.Info.Database != null)
        {
            builder.Database = db.Info.Database;
        }
        if (db.Info.Password != null && string.IsNullOrEmpty(builder.Password))
        {
            builder.Password = db.Info.Password;
        }
        builder.TcpKeepAlive = true;

        // Kept so the listener and CreateListener can open their own connections outside the data
        // source.
        this.connectionString = builder.ToString();

        // A supplied data source is shared, as OpenNewTempConnection does, so no second data
        // source is built.
        _dataSource = dataSource ?? CreateDataSource();
        // For example, DataPathDir null and database "db1" give "unknown+db1".
        DatabaseId = (db.Info.DataPathDir ?? "unknown") + "+" + db.Info.Database;
    }

    private NpgsqlDataSource CreateDataSource()
    {
        // The old data source is disposed before a new one is built, so this also serves to
        // rebuild after the meta database changes; in the constructor the field is still null
        // here.
        if (_dataSource != null)
        {
            _dataSource.Dispose();
            _dataSource = null;
        }
        _dataSource = InitializeDataSourceBuilder(Database, new NpgsqlDataSourceBuilder(connectionString)).Build();
        return _dataSource;
    }

    public void InitializeBeforePurge()
    {
        // Sets a process-wide static flag, so the result for this connection's user affects index
        // handling on every connection.
        IndexExtensions.OPERATORCLASS_ENABLED = PostgresDbFunctions.GetDatabaseInitializeInfo(this).IsCurrentUserSuperUser;
    }

    public static PostgresDbConnection CreateAdminConnection(string server, int port, string password)
    {
        return new PostgresDbConnection(new Pelvirel.Data.Meta.Database(new DatabaseConnectionInfo()
        {
            Database = "postgres",
            Password = password,
            UserId = "postgres",
            Server = server,
            Port = port
        }));
    }

    public static PostgresDbConnection CreateManagementConnection(string server, string database, int port, string password)
    {
        return new PostgresDbConnection(new Pelvirel.Data.Meta.Database(new DatabaseConnectionInfo()
        {
            Database = database,
            Password = password,
            UserId = "postgres",
            Server = server,
            Port = port
        }));
    }

    /// <summary>
    /// The caller's user and password win over the admin defaults, and the admin connection string
    /// is also used as the regular one, so GetConnectionStringBuilder takes it whenever it is
    /// non-empty.
    /// </summary>
    public static PostgresDbConnection CreateAdminConnection(DatabaseConnectionInfo dbConnInfo, string fallbackAdminPassword)
    {
        return new PostgresDbConnection(new Pelvirel.Data.Meta.Database(new DatabaseConnectionInfo()
        {
            Database = "postgres",
            Password = dbConnInfo.Password ?? fallbackAdminPassword,
            UserId = dbConnInfo.UserId ?? "postgres",
            Server = dbConnInfo.Server,
            Port = dbConnInfo.Port,
            ConnectionString = dbConnInfo.ConnectionStringAdmin,
            ConnectionStringAdmin = dbConnInfo.ConnectionStringAdmin
        }));
    }

    public static PostgresDbConnection CreateConnection(DatabaseConnectionInfo dbConnInfo)
    {
        return new PostgresDbConnection(new Pelvirel.Data.Meta.Database(new DatabaseConnectionInfo()
        {
            Database = dbConnInfo.Database,
            Password = dbConnInfo.Password,
            UserId = dbConnInfo.UserId,
            Server = dbConnInfo.Server,
            Port = dbConnInfo.Port,
            ConnectionString = dbConnInfo.ConnectionString,
            ConnectionStringAdmin = dbConnInfo.ConnectionStringAdmin
        }));
    }

    public Schema GetDatabaseSchema()
    {
        return new PostgresDbSchema(this, Database);
    }

    /// <summary>
    /// Gives the same connection or creates a new one if the other thread is busy with the current connection
    /// so that it becomes a temporary connection.
    /// </summary>
    /// <returns></returns>
    public PostgresDbConnection GetThreadSafeConnection()
    {
        // Returns this instance when it is marked thread-safe or the caller is the creating
        // thread; any other thread gets a new open temporary connection that it must close, for
        // instance through CloseIfTemporaryConnection.
        return (isThreadSafeConnection || ThreadId == Thread.CurrentThread.ManagedThreadId)
            ? this : OpenNewTempConnection();
    }

    public void MarkThreadSafe()
    {
        isThreadSafeConnection = true;
    }

    #region migration

    /// <summary>
    /// Open a new connection on request from a different thread, and mark it as a temporary connection.
    /// The user of the new connection must close it when done.
    /// </summary>
    /// <returns>A new temporary connection</returns>
    internal PostgresDbConnection OpenNewTempConnection()
    {
        // Reuses this instance's data source, and the flag is set in the initializer so it is
        // already true when Open runs.
        var newConn = new PostgresDbConnection(this.Database, _dataSource)
        {
            IsTempConnection = true
        };
        newConn.Open();
        return newConn;
    }

    public void ChangeMetaDatabase(Pelvirel.Data.Meta.Database db)
    {
        // A new data source is needed only for a different Database that adds builder plugins,
        // because plugins are applied when the data source is built.
        if (db != Database && db.HasSourceBuilderPlugins())
        {
            // Assigned before CreateDataSource so the rebuilt data source is initialized from the
            // new meta database; Disconnect runs first so the old connection is closed before its
            // data source is disposed.
            this.Database = db;
            Disconnect();
            CreateDataSource();
            Reconnect();
        }
        else
        {
            this.Database = db;
        }
    }

    public void DisableTriggerActivity()
    {
        // The third argument false makes the setting last for the whole session rather than only
        // the current transaction; EnableTriggerActivity resets it to an empty string.
        CommandExecuteScalar(CreateCommand("select set_config('fs.nofhisbak', '1', false);"));
    }

    public void EnableTriggerActivity()
    {
        CommandExecuteScalar(CreateCommand("select set_config('fs.nofhisbak', '', false);"));
    }

    public Table GetMetaTable(string schema, string table, bool fromDatabase = false)
    {
        // Either the connection info or the caller can force the definition to be read from the
        // live database dictionary instead of the in-memory meta schema.
        if (Database.Info.MetaFromDatabase || fromDatabase)
        {
            return GetDictionary().GetTable(schema, table, true);
        }
        return Database.GetSchema(schema).Tables.Get(table);
    }

    public PostgresDbQueryTable OpenQueryTable(string iSQL
        , bool executionPlan = false, bool cursor = false
        , bool hasDedicatedConnection = false)
    {
        return DbFactory.CreateQueryTable(this, iSQL, executionPlan, cursor, hasDedicatedConnection);
    }

    public PostgresDbQueryTable OpenRawQueryTable(string iSQL
        , bool executionPlan = false, bool cursor = false
        , bool hasDedicatedConnection = false)
    {
        return DbFactory.CreateRawQueryTable(this, iSQL, executionPlan, cursor, hasDedicatedConnection);
    }

    /// <summary>
    /// Unlike the two-argument constructor, the login and password go into the builder, no later
    /// override of database name or password is applied, and a new data source is always built.
    /// </summary>
    public PostgresDbConnection(Pelvirel.Data.Meta.Database db, string login, string password)
    {
        this.Database = db;
        db.IsPostgres = true;

        connectionString = GetConnectionStringBuilder(db, login, password).ToString();
        _dataSource = InitializeDataSourceBuilder(db, new NpgsqlDataSourceBuilder(connectionString)).Build();
        DatabaseId = (db.Info.DataPathDir ?? "unknown") + "+" + db.Info.Database;
    }

    public static string GetApplicationName()
    {
        // For example, "PELVIREL", user "u1", machine "PC1" and account "svc" give
        // "PELVIREL{u1};PC1;svc". A null user name gives empty braces.
        return $"{ApplicationName}{{{ApplicationUserName ?? ""}}};{Environment.MachineName};{Environment.UserName}";
    }

    /// <summary>
    /// Builds connection settings either from an explicit connection string or from the separate
    /// info fields; the shared settings at the end are applied in both cases.
    /// </summary>
    private NpgsqlConnectionStringBuilder GetConnectionStringBuilder(Pelvirel.Data.Meta.Database db, string login, string password)
    {
        NpgsqlConnectionStringBuilder? builder = null;


        if (db.Info.ConnectionString?.Length > 0)
        {
            var connstr = db.Info.ConnectionString;
            // The logins ADSSYS and postgres, compared case-insensitively, switch to the admin
            // connection string, falling back to the regular one when no admin string exists.
            if (string.Compare(login, "ADSSYS", ignoreCase: true) == 0 || string.Compare(login, "postgres", ignoreCase: true) == 0)
            { //temporary: the admin login is still used by the test or adssys tenant
                connstr = db.Info.ConnectionStringAdmin ?? db.Info.ConnectionString;
            }
            // Only the exact, case-sensitive text "SSL=true;" is removed; for example
            // "Host=h;SSL=true;Database=d" becomes "Host=h;Database=d".
            builder = new NpgsqlConnectionStringBuilder(connstr.Replace("SSL=true;", ""));
            if (builder.Host?.Length > 0)
            {
                // Writes the host back into the shared connection info, so later readers of Server
                // see the host from the connection string.
                db.Info.Server = builder.Host;
            }
        }
        else
        {
            builder = new NpgsqlConnectionStringBuilder();
            var info2 = db.Info;
            builder.Host = info2.Server;
            // A port of zero leaves the builder's default port in place.
            if (info2.Port != 0)
            {
                builder.Port = info2.Port;
            }
            builder.Database = info2.Database;
            if (string.Compare(login, "ADSSYS", ignoreCase: true) == 0)
            { //temporary: the admin login is still used by the test or adssys tenant
                login = "postgres";
            }
            // Values from the connection info take precedence; the login, mapped from ADSSYS to
            // postgres above, and the password are only fallbacks.
            builder.Username = info2.UserId ?? login;
            builder.Password = info2.Password ?? password;
        }
        // These settings override anything in a supplied connection string; 86400 seconds gives
        // both command timeouts a limit of 24 hours.
        builder.Pooling = PostgresDbConnection.Pooling;
        builder.ApplicationName = GetApplicationName();
        builder.CommandTimeout = 86400;
        builder.InternalCommandTimeout = 86400;
        builder.TcpKeepAlive = true;
        return builder;
    }

    public System.Data.Common.DbProviderFactory Factory
    {
        get { return Npgsql.NpgsqlFactory.Instance; }
    }

    #endregion

    #region PostgreSQL ComandNonQuery SqlExec

    internal NpgsqlCommand CreateCommand()
    {
        // The command keeps the NpgsqlConnection current at creation; after Reconnect it still
        // points at the old one, which RoundTrip checks for.
        return new NpgsqlCommand() { Connection = this.conn };
    }

    internal NpgsqlCommand CreateCommand(string cmdtxt)
    {
        return new NpgsqlCommand(cmdtxt, conn);
    }

    #endregion

    #region IDbConnection

    public PostgresDbTable OpenTable(Pelvirel.Data.Meta.Table table)
    {
        // Views are read through a cursor query over "select * from" plus the view name; other
        // tables use the ISAM wrapper, and both are registered so Flush and OnClosed reach them.
        if (table.IsView)
        {
            return this.openedTables.Add<PostgresDbSelectCursorRawQueryTable>(
                new PostgresDbSelectCursorRawQueryTable(this, "select * from " + table.Name, false));
        }
        return this.openedTables.Add<PostgresDbISAMTable>(new PostgresDbISAMTable(this, table));
    }

    public void ResetCacheAllTables()
    {
        foreach (var t in openedTables.GetAll())
        {
            t.ResetCache();
        }
    }

    public void ResetCacheAllTables(string tableName)
    {
        foreach (var t in openedTables.GetAll(tableName))
        {
            t.ResetCache();
        }
    }

    public PostgresDbTable OpenBackupTable(Pelvirel.Data.Meta.Table table)
    {
        var altTable = table;
        // For a table in the public schema the backup table is the same name plus "_" in the
        // Fhisbak schema, for example "orders" gives "orders_"; it is added to the meta schema
        // with copied fields when not yet known.
        if (table.Schema.Name == "public")
        {
            //this is the old way for migrated (and standard) tenants' fhisbak in public schema
            var backupTableName = table.Name + "_";
            if (!Database.Fhisbak.Tables.Contains(backupTableName))
            {
                var fhisTable = new Table { Name = backupTableName };
                fhisTable.InheritFieldsFrom(table);
                Database.Fhisbak.Tables.Add(fhisTable);
            }
            altTable = Database.Fhisbak.Tables.Get(backupTableName);
        }
        // Other schemas use the table itself, and the returned table is not added to the
        // opened-table registry.
        return new PostgresDbISAMTable(this, altTable);
    }

    public PostgresDbTable OpenIniTable(string iniid, string userid)
    {
        return this.openedTables.Add<PostgresDbIniTable>(new PostgresDbIniTable(this, Database.Ini.Tables.Get("FSINI"), iniid, userid));
    }

    public PostgresDbTable OpenIniUserTable(string tableName, string userid)
    {
        return this.openedTables.Add<PostgresDbIniUserTable>(new PostgresDbIniUserTable(this, Database.Ini.Tables.Get(tableName), userid));
    }

    /// <summary>
    /// Opens a connection (if it was not already open).
    /// </summary>
    public void Open()
    {
        // Calling Open again does nothing while the connection is open; a null connection or any
        // other state gets a fresh connection from the data source.
        if (conn == null || conn.State != ConnectionState.Open)
        {
            conn = _dataSource.OpenConnection();
            OnOpeningConnection();
            // The date style is a session setting, so it is applied to every newly opened physical
            // connection.
            PostgresDbFunctions.SetDateStyle(this);
        }
    }

    private static void OnOpeningConnection()
    {
        ++openConnections;
    }

    private static void OnClosingConnection()
    {
        --openConnections;
        // The count is clamped at zero; for example with one open connection, the close takes it
        // to 0 and every Npgsql pool is cleared, releasing idle physical connections.
        if (openConnections <= 0)
        {
            openConnections = 0;
            NpgsqlConnection.ClearAllPools();
        }
    }

    /// <summary>
    /// Tests if connection is open.
    /// </summary>
    /// <returns></returns>
    public bool IsOpen()
    {
        return conn?.State == ConnectionState.Open;
    }

    /// <summary>
    /// Closes the connection if it is a temporary connection.
    /// </summary>
    public void CloseIfTemporaryConnection()
    {
        if (IsTempConnection)
        {
            Close();
        }
    }

    /// <summary>
    /// Closes the connection.
    /// </summary>
    public void Close()
    {
        // A null or already closed connection makes Close do nothing.
        if (conn != null && conn.State != ConnectionState.Closed)
        {
            // Waits up to 10000 ms (10 seconds) for the command lock so closing does not
            // interleave with a running command; if the wait times out, the close steps still run
            // without the lock.
            if (_lock.TryEnter(10000))
            {
                try
                {
                    // The listener is stopped first, and the tables are flushed while the
                    // connection still works so buffered changes reach the database before it
                    // closes.
                    StopListeningForTableChanges();
                    this.Flush();
                    if (Pooling)
                    {
                        PostgresDbFunctions.CleanupPooledConnection(this);
                    }
                    conn.Close();
                    conn = null;
                    OnClosingConnection();
                    this.advisoryLocks.Clear();
                }
                finally
                {
                    _lock.Exit();
                }
            }
            else
            {
                this.Flush();
                if (Pooling)
                {
                    PostgresDbFunctions.CleanupPooledConnection(this);
                }

                conn.Close();
                OnClosingConnection();
                conn = null;
                this.advisoryLocks.Clear();
            }
        }
    }

    public void Disconnect()
    {
        Close();
    }

    public void Reconnect()
    {
        // The reference is dropped rather than closed, so Open always takes a new connection;
        // ChangeMetaDatabase calls Disconnect first.
        conn = null;
        Open();
    }

    public bool InTransaction
    { 
        get
        {
            return this.transaction != null;
        }
    }

    public void BeginTransaction()
    {
        // The check is repeated inside the lock so two threads cannot both start a transaction;
        // the outer check skips the lock when one is already running.
        if (this.transaction == null)
        {
            using (Lock("BeginTransaction"))
            {
                if (this.transaction == null)
                {
                    this.transaction = this.conn.BeginTransaction();
                    this._postgresDbConnectionTransaction = new PostgresDbConnectionTransaction(this);
                }
            }
        }
        // Every call counts, including nested ones; for example Begin, Begin, Commit leaves the
        // count at 1 and only the second Commit commits.
        ++this.transactionRefCount;
    }

    public IDbTransaction BeginTransactionExclusive()
    {
        // The lock is taken before the transaction starts and handed to the returned transaction
        // object, so other callers of Lock on this instance wait while that object holds it.
        var same_thread_lock = Lock("BeginLockedTransaction");
        BeginTransaction();
        return new PostgresDbConnectionTransaction(this, same_thread_lock);
    }

    public IDbTransaction GetTransaction()
    {
        return new PostgresDbConnectionTransaction(this);
    }

    public void CommitTransaction()
    {
        // Decremented before locking; at zero or below the count is reset to 0, and a call without
        // an open transaction only resets the count.
        --this.transactionRefCount;
        using (Lock("CommitTransaction"))
        {
            if (this.transactionRefCount <= 0)
            {
                this.transactionRefCount = 0;
                if (this.transaction != null)
                {
                    transaction.Commit();
                    this.transaction = null;
                    this._postgresDbConnectionTransaction = null;
                }
            }
        }
    }

    public void RollbackTransaction()
    {
        // A nested rollback only lowers the count; the database rollback happens when the
        // outermost level reaches zero, so inner work stays pending until then.
        --this.transactionRefCount;
        using (Lock("RollbackTransaction"))
        {
            if (this.transactionRefCount <= 0)
            {
                this.transactionRefCount = 0;
                if (this.transaction != null)
                {
                    transaction.Rollback();
                    this.transaction = null;
                    this._postgresDbConnectionTransaction = null;
                }
            }
        }
    }

    /// <summary>
    /// Tests if database connection is connected.
    /// </summary>
    /// <returns></returns>
    public bool IsConnected()
    {
        // Looser than IsOpen: any state other than Closed counts, except a FullState of Broken.
        return conn != null
            && conn.State != ConnectionState.Closed
            && conn.FullState != ConnectionState.Broken;
    }
    #endregion

    #region Misc
    public void BackupTabellen(string[] tabellen, string backupDir)
    {
        // Taken once, so every file of one backup shares the same ddMMyy.HHmmss stamp; each table
        // goes to backupDir joined with a backslash and named table.stamp.csv, overwriting an
        // existing file.
        string fileDateTime = DateTime.Now.ToString("ddMMyy.HHmmss");
        Directory.CreateDirectory(backupDir);

        foreach (var tabel in tabellen)
        {
            var sql = "SELECT * FROM " + tabel;
            // The lock is held for the whole read of one table, so no other command uses the
            // connection while its reader is open.
            using (this.Lock("PostgresTable2BackupReader"))
            {
                using (StreamWriter writer = new StreamWriter($"{backupDir}\\{tabel}.{fileDateTime}.csv", false, Encoding.UTF8))
                using (var cmd = new NpgsqlCommand(sql, conn))
                    using (var reader = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        // The header line holds the column names joined by ";" and is written
                        // without EscapeCsvValue escaping.
                        writer.WriteLine(String.Join(";", Enumerable.Range(0, reader.FieldCount).Select(reader.GetName)));
                        while (reader.Read())
                        {
                            var row = Enumerable.Range(0, reader.FieldCount)
                                .Select(i =>
                                {
                                    var rval = reader.GetValue(i);
                                    // SQL NULL arrives as DBNull rather than null, so it falls to
                                    // the default case, whose ToString gives an empty field.
                                    switch (rval)
                                    {
                                        case null:
                                            return "";
                                        case string s:
                                            return PostgresDbConnection.EscapeCsvValue(s);
                                        case DateTime dt:
                                            // A DateTime at exactly midnight is written as a date
                                            // only, for example 2000-01-01, anything else with
                                            // seconds.
                                            return dt.TimeOfDay.TotalSeconds == 0 ? dt.ToString("yyyy-MM-dd") : dt.ToString("yyyy-MM-dd HH:mm:ss");
                                        case bool b:
                                            return b ? "true" : "false";
                                        default:
                                            return PostgresDbConnection.EscapeCsvValue(reader.GetValue(i).ToString());
                                    }
                                })
                                .ToList();
                            writer.WriteLine(String.Join(";", row));
                        }
                    }
            }
        }
    }

    private PostgresDbDictionary? dbDictionary;

    public PostgresDbDictionary GetDictionary()
    {
        // Created on first use and cached for the life of the instance.
        return dbDictionary ?? (this.dbDictionary = new PostgresDbDictionary(this));
    }

    private NpgsqlCommand cmdRoundTrip = null;

    public void RoundTrip()
    {
        // The prepared command is reused while it belongs to the current connection and rebuilt
        // after a reconnect, because a prepared statement belongs to one connection.
        if (cmdRoundTrip == null || cmdRoundTrip.Connection != conn)
        {
            var cmd = CreateCommand();
            cmd.CommandText = "select 1;";
            using (this.Lock("PREPARE"))
            {
                cmd.Prepare();
            }
            cmdRoundTrip = cmd;
        }
        // Runs through CommandExecuteNonQuery, so inside a transaction the round trip is also
        // wrapped in the savepoint.
        CommandExecuteNonQuery(cmdRoundTrip);
    }

    public void Flush()
    {
        foreach (var t in openedTables.GetAll())
        {
            // Flush(false) is called on each registered table; Close relies on this to write
            // buffered changes.
            t.Flush(false);
        }
    }

    /// <summary>
    /// Return the host to which this PostgresDbConnection is connected
    /// </summary>
    public string GetServerName()
    {
        // Only valid while connected; after Close the connection field is null.
        return conn.Host; // get current server name
    }
    public DateTime GetServerDateTime()
    {
        return PostgresDbFunctions.GetServerDateTime(this);
    }

    internal object CommandExecuteScalar(NpgsqlCommand cmd)
    {
        object result = null;
        Pelvirel.Data.Postgres.Tracing.Trace.Start(cmd);
        // The lock description is the command text, and every failure is rethrown as
        // PostgresDbException carrying the statement and parameter values.
        using (this.Lock(cmd.CommandText))
        {
            try
            {
                result = cmd.ExecuteScalar();
            }
            catch (PostgresException pexc)
            {
                // Prefers the text of the batch statement that failed and falls back to the whole
                // command text when that is empty.
                var opname = pexc.BatchCommand?.CommandText;
                if (string.IsNullOrWhiteSpace(opname))
                {
                    opname = cmd.CommandText;
                }
                throw new PostgresDbException($"Message: {pexc.Message}, Statement: {opname}, Parameters: {GetParameterValuesException(pexc) ?? "-"}", pexc);
            }
            catch (ObjectDisposedException ode)
            {
                throw new PostgresDbException($"Message: {ode.Message}, Statement: {cmd.CommandText})", ode);
            }
            catch (Exception exc)
            {
                throw new PostgresDbException($"Message: {exc.Message}, Statement: {cmd.CommandText}, Parameters: {GetParameterValuesException(cmd.Parameters) ?? "-"}", exc);
            }
        }
        Pelvirel.Data.Postgres.Tracing.Trace.End();
        return result;
    }

    private static string GetParameterValuesException(PostgresException pexc)
    {
        try
        {
            // Stays null when the failing batch statement has no parameters, which the callers
            // print as "-"; any failure while formatting returns the exception text instead, so
            // building the message cannot throw.
            string result = null;
            if (pexc.BatchCommand != null && pexc.BatchCommand.Parameters?.Any() == true)
            {
                result = GetParameterValuesException(pexc.BatchCommand.Parameters);
            }
            return result;
        }
        catch (Exception ex)
        {
            return ex.ToString();
        }
    }

    private static string GetParameterValuesException(NpgsqlParameterCollection parameters)
    {
        // For example values 5 and null give "5, NULL"; an empty collection gives "None".
        if (!parameters.Any())
        {
            return "None";
        }
        return parameters
            .Select(p => { return (p.Value ?? "NULL").ToString(); })
            .Aggregate((a, b) => a + ", " + b);
    }

    public T CommandExecuteScalar<T>(string command)
    {
        T result;
        using (this.Lock(command))
        {
            var cmd = CreateCommand(command);
            Pelvirel.Data.Postgres.Tracing.Trace.Start(cmd);
            var o = cmd.ExecuteScalar();
            // A null result means the query returned no rows, and DBNull means the value was SQL
            // NULL; in both cases default(T) is returned.
            if (o == null || o is DBNull)
            {
                o = result = default(T);
            }
            // An unboxing cast, so T must match the returned type exactly; a bigint result such as
            // count(*) arrives as long and needs T of long.
            result = (T)o;
            cmd.Dispose();
            Pelvirel.Data.Postgres.Tracing.Trace.End();
        }
        return result;
    }

    internal void CommandExecuteReader(NpgsqlCommand cmd, Action<NpgsqlDataReader> action)
    {
        Pelvirel.Data.Postgres.Tracing.Trace.Start(cmd);
        using (this.Lock(cmd.CommandText))
        {
            using (NpgsqlDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
            {
                // The reader is closed inside the lock, so no other command starts on the
                // connection while it is still being read.
                action(reader);
                reader.Close();
            }
        }
        Pelvirel.Data.Postgres.Tracing.Trace.End();
    }

    internal int CommandExecuteNonQuery(NpgsqlCommand cmd)
    {
        using (this.Lock(cmd.CommandText))
        {
            // Inside a transaction each statement gets a savepoint; rolling back to it after an
            // error keeps the transaction usable, since PostgreSQL otherwise rejects every later
            // statement until the transaction ends.
            this.transaction?.Save("RecoverFromError");
            try
            {
                return cmd.ExecuteNonQuery();
            }
            catch (PostgresException pexc)
            {
                this.transaction?.Rollback("RecoverFromError");
                throw new PostgresDbException($"Message: {pexc.Message}, Statement: {pexc.BatchCommand?.CommandText ?? cmd.CommandText}, Parameters: {GetParameterValuesException(pexc) ?? "-"}", pexc);
            }
            catch (Exception ex)
            {
                this.transaction?.Rollback("RecoverFromError");
                throw ex;
            }
            finally
            {
                // The savepoint is released on success and failure alike.
                this.transaction?.Release("RecoverFromError");
            }
        }
    }

    internal int TryCommandExecuteNonQuery(NpgsqlCommand cmd, out PostgresDbException? error)
    {
        error = null;
        using (this.Lock(cmd.CommandText))
        {
            this.transaction?.Save("RecoverFromError");
            try
            {
                return cmd.ExecuteNonQuery();
            }
            catch (PostgresException pexc)
            {
                this.transaction?.Rollback("RecoverFromError");
                error = new PostgresDbException($"Message: {pexc.Message}, Statement: {pexc.BatchCommand?.CommandText ?? cmd.CommandText}, Parameters: {GetParameterValuesException(pexc) ?? "-"}", pexc);
                return 0;
            }
            catch (Exception ex)
            {
                this.transaction?.Rollback("RecoverFromError");
                throw ex;
            }
            finally
            {
                this.transaction?.Release("RecoverFromError");
            }
        }
    }

    internal int CommandExecuteNonQuery(string commandText)
    {
        NpgsqlCommand cmd = CreateCommand(commandText);
        int result = CommandExecuteNonQuery(cmd);
        cmd.Dispose();
        return result;
    }
    internal int TryCommandExecuteNonQuery(string commandText)
    {
        NpgsqlCommand cmd = CreateCommand(commandText);
        try
        {
            // CommandExecuteNonQuery wraps database errors in PostgresDbException, so catching
            // that type turns them into a result of 0 while other exceptions still escape.
            return CommandExecuteNonQuery(cmd);
        }
        catch (PostgresDbException)
        {
            return 0;
        }
        finally
        {
            cmd.Dispose();
        }
    }

    public void CommandExecuteReader(string commandText, Action<DbDataReader> action)
    {
        // Unlike the internal overload, this one does no tracing; the reader is closed and the
        // command disposed inside the lock.
        using (this.Lock(commandText))
        {
            var cmd = CreateCommand();
            cmd.CommandText = commandText;
            using (NpgsqlDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
            {
                action(reader);
                reader.Close();
            }
            cmd.Dispose();
        }
    }

    public int ExecuteNonQuery(string commandText)
    {
        // Runs the text directly with no transaction savepoint and no exception wrapping.
        using (this.Lock(commandText))
        using (var cmd = CreateCommand())
        {
            cmd.CommandText = commandText;
            return cmd.ExecuteNonQuery();
        }
    }

    internal PostgresDbException? TryExecuteNonQuery(NpgsqlCommand cmd, out int result)
    {
        // Returns null on success; on a database error the exception is returned and the result is
        // -1.
        PostgresDbException? result1 = null;
        try
        {
            result = CommandExecuteNonQuery(cmd);
        }
        catch (PostgresDbException exception)
        {
            result1 = exception;
            result = -1;
        }

        return result1;
    }
    #endregion

    /// <summary>
    /// Copy user ini settings from default userid.
    /// </summary>
    /// <param name="userid"></param>
    public void CopyDefaultIni(string userid, string defaultUserid)
    {
        // One command is reused for all three statements, so its parameters are added once; each
        // statement upserts, overwriting the target user's existing rows with the default user's
        // values.
        var cmd = CreateCommand();
        cmd.Parameters.AddWithValue("userid", userid.Trim());
        cmd.Parameters.AddWithValue("defaultUserid", defaultUserid.Trim());
        cmd.CommandText = @"insert into ini.fsini (iniid, userid, sectie, item, waarde) (select iniid, @userid, sectie, item, waarde from ini.fsini where userid = @defaultUserid) on conflict on constraint fsini_unique do update set waarde = excluded.waarde;";
        CommandExecuteNonQuery(cmd);
        cmd.CommandText = @"insert into ini.control (userid, id, data) (select @userid, id, data from ini.control where userid = @defaultUserid) on conflict on constraint control_unique do update set data = excluded.data;";
        CommandExecuteNonQuery(cmd);
        cmd.CommandText = @"insert into ini.columns (userid, id, data) (select @userid, id, data from ini.columns where userid = @defaultUserid) on conflict on constraint columns_unique do update set data = excluded.data;";
        CommandExecuteNonQuery(cmd);
    }
    /// <summary>
    /// Copy ini settings from one user to another.
    /// </summary>
    /// <param name="useridSource"></param>
    /// <param name="useridDestination"></param>
    /// <param name="overwrite"></param>
    /// <param name="clone">
    /// If clone, the destination ini will be erased before the copy.
    /// </param>
    /// <remarks>
    /// If clone is true and overwrite is false, only the ini will be erased.
    /// </remarks>
    public void CopyUserIniSettings(string useridSource, string useridDestination, string iniid, bool overwrite = false, bool clone = false)
    {
        // With clone, every fsini row of the destination user is deleted, not only those of the
        // given iniid; the delete and the insert go in one command text and run in one call.
        var sCLone = clone ? "delete from ini.fsini where userid = @useridDestination; " : "";
        // Without overwrite, rows the destination already has for the same key keep their values.
        var sOverwrite = overwrite ? "do update set waarde = excluded.waarde" : "do nothing";
        var cmd = CreateCommand();
        cmd.Parameters.AddWithValue("useridSource", useridSource.Trim());
        cmd.Parameters.AddWithValue("useridDestination", useridDestination.Trim());
        cmd.Parameters.AddWithValue("iniid", iniid.Trim());
        cmd.CommandText = $@"{sCLone}insert into ini.fsini (iniid, userid, sectie, item, waarde) (select iniid, @useridDestination, sectie, item, waarde from ini.fsini where userid = @useridSource and iniid = @iniid) on conflict on constraint fsini_unique {sOverwrite}";
        CommandExecuteNonQuery(cmd);
        cmd.Dispose();
    }

    internal void OnClosed(PostgresDbTable table)
    {
        // Called when a table closes, so Flush and cache resets no longer reach it.
        this.openedTables.Remove(table);
    }

    public void CopyFromFileToTable(string fromFile, string toTable, bool overwrite)
    {
        var t = OpenTable(Database.Public.Tables.Get(toTable));
        if (overwrite)
        {
            // With overwrite, the table is emptied before the file is copied in.
            t.Zap();
        }
        t.CopyFrom(fromFile);
    }

    public IEnumerable<Pelvirel.Data.Common.RecordLock> GetRecordLocks()
    {
        foreach (var key in this.advisoryLocks.GetKeys())
        {
            // Keeps the part after the first dot; for example "public.orders" gives "orders",
            // "orders" stays "orders" and "a.b.c" gives "b".
            var parts = key.TableName.Split('.');
            var table = parts.Length > 1 ? parts[1] : parts[0];
            yield return new Pelvirel.Data.Common.RecordLock()
            {
                Recno = key.PKey,
                TableName = table
            };
        }

    }

    /// <summary>
    /// Separate from the command connection and not taken from the data source, so waiting for
    /// notifications never blocks commands.
    /// </summary>
    private NpgsqlConnection? listenConnection;
    /// <summary>
    /// Volatile because the listen thread reads it while StopListeningForTableChanges sets it from
    /// another thread.
    /// </summary>
    private volatile bool listening = true;
    private Thread? listenThread = null;
    private CancellationTokenSource? listenCancelationToken = null;

    public void StartListeningForTableChanges(Action<string> changesHandler)
    {
        // Only one listener per instance; a second start throws until StopListeningForTableChanges
        // has run.
        if (listenConnection != null)
        {
            throw new PostgresDbException("Already listening for table changes.");
        }
        // Built from the stored connection string, so data source plugins do not apply to this
        // connection.
        listenConnection = new NpgsqlConnection((connectionString ?? _dataSource.ConnectionString) + ";Tcp Keepalive=true");
        listenConnection.Open();

        listenConnection.Notification += (object o, NpgsqlNotificationEventArgs e) =>
       {
           // Runs on the listen thread with the payload of each notification.
           changesHandler(e.Payload);
       };

        // Subscribes the connection to the channel named changes; notifications on other channels
        // are not delivered.
        using (var cmd = new NpgsqlCommand("LISTEN changes", listenConnection))
        {
            cmd.ExecuteNonQuery();
        }
        listenCancelationToken = new CancellationTokenSource();
        listenThread = new Thread(new ThreadStart(() =>
            {
                try
                {
                    while (listening)
                    {
                        // Each wait blocks until one notification arrives, raising the
                        // Notification event, or until the token is cancelled.
                        listenConnection.WaitAsync(listenCancelationToken.Token).Wait();
                    }
                }
                catch (ThreadAbortException) { }
                catch (OperationCanceledException) { }
                catch (AggregateException ae)
                {
                    // Cancellation, and a socket aborted while closing, end the thread quietly;
                    // any other error is rethrown.
                    if (!(ae.InnerException is OperationCanceledException) &&
                        !((ae.InnerException?.InnerException as SocketException)?.SocketErrorCode == SocketError.OperationAborted))
                        throw;
                }
            }
        ));
        // Set again before starting because an earlier StopListeningForTableChanges left it false.
        listening = true;
        listenThread.Start();
    }

    public void StopListeningForTableChanges()
    {
        if (listenThread != null)
        {
            // The flag is cleared and the token cancelled to wake the blocked wait, and Join waits
            // for the thread to finish before its connection is closed below.
            listening = false;
            listenCancelationToken.Cancel();
            listenThread.Join();
            listenThread = null;
        }
        if (listenConnection != null)
        {
            listenConnection.Close();
            listenConnection.Dispose();
            listenConnection = null;
        }
    }

    public IConfigTeller CreateConfigTeller()
    {
        // Returns null when the database has no sequence-based config tellers.
        if (!PostgresDbFunctions.HasSequenceConfigTellers(this))
            return null;
        return new ConfigSequences(this);
    }
    public IConfigTellerPurge CreateConfigTellerPurge()
    {
        return new ConfigSequencesPurge(this);
    }

    public DbListener CreateListener()
    {
        return new PostgresDbListener(connectionString ?? _dataSource.ConnectionString);
    }
    private bool? _isLinux = null;
    public bool IsLinux()
    {
        // Checks once whether the server version string contains "linux", case-insensitively, and
        // caches the answer for the instance.
        return (_isLinux ?? (_isLinux = PostgresDbFunctions.GetServerVersion(this).ContainsCI("linux"))).Value;
    }
    #region Backup

    internal static string EscapeCsvValue(string input)
    {
        // Prefixes semicolons with a backslash and turns line breaks into a backslash plus n or r;
        // for example "a;b" becomes "a\;b", so a value never splits a field or a line.
        return input.Replace(";", "\\;").Replace("\n", "\\n").Replace("\r", "\\r");
    }
    #endregion
}
