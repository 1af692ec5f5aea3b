/*
 * Wraps a model database and its connection settings to open, cache and close one shared
 * connection, to create or drop the underlying database, and to read views, tables and table
 * metadata from its dictionary. GetConn is the central path: it prompts for a login until a
 * connection succeeds or the user cancels, caches the result when reuse is requested, and tells
 * the model a connection opened. The dictionary is cached from that shared connection and is
 * dropped with it by CloseConnection. A postgres.txt file in the data directory, written by
 * CreateNewDictionary and checked by IsPostgres, marks the Postgres variant.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.Forms;
using Pelvirel.Data.Postgres;

namespace Pelvirel.Data.Architect.Repo;

internal class DatabaseRepo
{
    public Pelvirel.Data.Meta.Database Dictionary { get; set; }
    /// <summary>
    /// Cached connection read by GetConn, HasConnection and CloseConnection; null means none is
    /// open.
    /// </summary>
    private IDbConnection conn = null;
    /// <summary>
    /// Dictionary built from the cached connection; CloseConnection resets it so the next
    /// GetDictionary opens a new connection.
    /// </summary>
    private IDbDictionary dict = null;
    private Model.Database database;
    private DatabaseConnectionInfo dbConnInfo;

    public DatabaseRepo(Model.Database database, DatabaseConnectionInfo dbConnInfo)
    {
        this.database = database;
        this.dbConnInfo = dbConnInfo;
    }

    /// <summary>
    /// With reuse false a new connection is always opened and never stored, so the caller owns and
    /// must close it. With reuse true, the cached one is returned if present, otherwise the new one
    /// is cached.
    /// </summary>
    private IDbConnection GetConn(bool reuse= true) 
    {
        var cn = conn;
        if (cn == null || reuse == false) {
            cn = null;
            DbTable.LockRetryCount = 1;
            DbTable.LockRetrySleep = 20;
            DbConnectionService.SetDbConnectionFactory(dbConnInfo.DataPathDir);
            DbConnectionService.AllowConnectionPooling();
            // Cloning a saved login keeps it intact when a failed attempt clears the session
            // password below.
            if (!database.Connection.LoginSession.IsSet() && database.Connection.Login != null) database.Connection.LoginSession = database.Connection.Login.Clone();
            if (database.Connection.LoginSession == null) 
                database.Connection.LoginSession = Windows.Forms.Login.RequestLogin();
            AuthorizeException exception = null;
            // Each AuthorizeException clears the session password and the loop tries again. If the
            // login prompt leaves the session unset, the last authorization error is rethrown, or
            // a "Cancelled login" error if none occurred.
            while (cn == null) 
            {
                if (!database.Connection.LoginSession.IsSet()) 
                    database.Connection.LoginSession = Windows.Forms.Login.RequestLogin();
                if (!database.Connection.LoginSession.IsSet()) { throw exception ?? new AuthorizeException("Cancelled login",null); }
                try 
                {
                    cn = DbConnection.New(database.Connection.DbConnInfo, (database.Connection.LocalServer? Pelvirel.AdsServerType.Local : Pelvirel.AdsServerType.Remote), database.Connection.LoginSession.Username, database.Connection.LoginSession.Password);
                    if (database.Connection.LoginSession.Remember) {
                        // The session object itself becomes the saved login, not a copy.
                        database.Connection.Login = database.Connection.LoginSession;
                    }
                } catch (AuthorizeException ex) {
                    exception = ex;
                    database.Connection.LoginSession.Password = null;
                }
            }
            if (reuse && conn == null) {
                conn = cn;
            }
        }
        // Runs on every return, including when the cached connection is handed out again.
        database.OnConnectionOpened(cn);
        return cn;
    }

    internal string GetDataPathDir()
    {
        return dbConnInfo.DataPathDir;
    }

    /// <summary>
    /// With prepareForRestore, a Postgres database is created without default functions or grants.
    /// </summary>
    internal void CreateNewDictionary(bool postgres, bool prepareForRestore)
    {
        Directory.CreateDirectory(dbConnInfo.DataPathDir);
        if (postgres)
        {
            var usePostgres = dbConnInfo.DataPathDir.AddBackSlash() + "postgres.txt";
            if (!File.Exists(usePostgres))
            {
                File.Create(usePostgres).Close();
            }
        }

        if (postgres)
        {
            dbConnInfo.UserId="postgres";
            dbConnInfo.Password = DbConnection.GetBriwenPassword();
            var connectDatabaseDbQ = PostgresDbConnection.CreateAdminConnection(dbConnInfo, DbConnection.GetBriwenPassword());
            connectDatabaseDbQ.Open();
            PostgresDbFunctions.CreateDatabase(connectDatabaseDbQ, dbConnInfo.Database, false, true);
            if (!prepareForRestore)
            {
                // the functions and grants go into the new database, not the admin one
                connectDatabaseDbQ.Close();
                connectDatabaseDbQ = PostgresDbConnection.CreateConnection(dbConnInfo);
                connectDatabaseDbQ.Open();
                PostgresDbFunctions.InsertDefaultFunctions(connectDatabaseDbQ);
                PostgresDbFunctions.GrantAllToUser(connectDatabaseDbQ, "fsuser");
            }
            connectDatabaseDbQ.Close();
            return;
        }
        // Non-Postgres path: an admin connection creates the dictionary file, then the shared
        // connection adds the user.
        var adminConn = DbConnection.New(dbConnInfo.DataPathDir, (database.Connection.LocalServer ? Pelvirel.AdsServerType.Local : Pelvirel.AdsServerType.Remote), "ADSSYS", DbConnection.GetBriwenPassword());
        var q = adminConn.CreateQuery();
        var filePath = dbConnInfo.DataPath;            // e.g. @"C:\data\mydb.db"

        // SQL identifier might have spaces or weird chars → always quote with double quotes "
        // If filePath itself contains " → escape by doubling it
        if (!filePath.EndsWith(".add", StringComparison.InvariantCultureIgnoreCase))
        {
            filePath = filePath.AddBackSlash( ) + "pelvirel.add";
        }


        q.DirectSQL($"CREATE DATABASE \"{filePath.Replace("\"", "\"\"")}\" PASSWORD 'DB_PASSWORD_PLACEHOLDER';");
                    
        q.Close();
        adminConn.Close();

        
        // GetConn may prompt for a login, and it leaves this connection cached.
        var q2 = GetConn().CreateQuery();
        q2.DirectSQL("EXECUTE PROCEDURE sp_CreateUser('fsuser','USER_PASSWORD_PLACEHOLDER','')");
        q2.Close();
        return ;


    }

    private bool IsPostgres()
    {
        return File.Exists(dbConnInfo.DataPathDir.AddBackSlash() + "postgres.txt");
    }

    /// <summary>
    /// Postgres drops the database through an admin connection with the given login's password;
    /// otherwise the dictionary file is deleted and every .adt table in the directory is freed.
    /// Both paths return true.
    /// </summary>
    internal bool DeleteDictionary(Model.Login login)
    {
        if (IsPostgres())  
        {
            var conn = PostgresDbConnection.CreateAdminConnection(dbConnInfo, login.Password);
            conn.Open();
            PostgresDbFunctions.DropDatabase(conn, dbConnInfo.Database);
            conn.Close();
            
            return true;
        }
        File.Delete(dbConnInfo.DataPath);
        foreach (var file in Directory.GetFiles(dbConnInfo.DataPathDir, "*.adt"))
        {
            ACE32.AdsDDFreeTable(file, null);
        }

        return true;
    }

    internal IEnumerable<Model.View> GetViews()
    {
        return GetDictionary().GetViews().Select(v => new Model.View(database) { Name = v.Name.ToUpper(), ViewName = v.Name.ToUpper(), Sql = v.Statement, Comment = v.Comment });
    }

    public void CloseConnection()
    {
        conn?.Close();
        // Called even when no connection was open, with null.
        database.OnConnectionClosed(conn);
        conn = null;
        dict = null;
    }

    /// <summary>
    /// Lazy iterator: the connection closes only once enumeration runs to the end, so stopping
    /// early leaves it open.
    /// </summary>
    public IEnumerable<Model.Table> GetTables()
    {
        var sTables = GetDictionary().GetTables();
        foreach (var t in sTables.Select(name => new Model.Table(database, null) { Name = name, TableName = name }))
        {
            yield return t;
        }
        CloseConnection();
    }

    internal bool HasConnection()
    {
        return conn != null;
    }

    public IDbConnection GetConnection(bool reuse = true)
    {
        return GetConn(reuse);
    }

    public IDbDictionary GetDictionary()
    {
        return dict ??= GetConn().GetDictionary();
    }

    public Pelvirel.Data.Meta.Table GetTable(string name)
    {
        // A name without exactly one dot is looked up whole in the "public" schema; "a.b" splits
        // into schema a and table b. FSSYSTEM (fssystem.dbf) is kept in the ini table, as the
        // connection opens it.
        if (name.EndsWith("fssystem.dbf", StringComparison.InvariantCultureIgnoreCase))
            name = "ini.fsini";
        // For example "C:\data\fssystem.dbf" becomes "ini.fsini", giving schema "ini" and table
        // "fsini".
        var s = name.Split('.');
        var schemaName = s.Length == 2 ? s[0] : "public";
        name = s.Length == 2 ? s[1] : name;
        return GetDictionary().GetMetaTable(schemaName, name, false);

    }
}
