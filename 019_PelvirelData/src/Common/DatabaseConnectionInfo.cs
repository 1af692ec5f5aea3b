namespace Pelvirel.Data;

/// <summary>
/// Where a database is and how to log in: server, port, database name and user, or a full
/// connection string. Built from an ADS-style data path for the programs that still name their
/// database by folder.
/// </summary>
public class DatabaseConnectionInfo
{
    public const int DefaultPostgresPort = 5432;

    /// <summary>
    /// The data path as given (a folder, or the .add file in it).
    /// </summary>
    public string DataPath { get; set; }

    /// <summary>
    /// The folder of the data path.
    /// </summary>
    public string DataPathDir { get; set; }

    public string Server { get; set; }

    public int Port { get; set; }

    public string Database { get; set; }

    public string UserId { get; set; }

    public string Password { get; set; }

    public string ConnectionString { get; set; }

    /// <summary>
    /// The connection string for the administrator logins, when it differs.
    /// </summary>
    public string ConnectionStringAdmin { get; set; }

    /// <summary>
    /// The schema model is read from the database instead of the compiled table classes.
    /// </summary>
    public bool MetaFromDatabase { get; set; }

    public bool Remote { get; set; }

    public bool Postgres { get; set; }

    public int CommandTimeout { get; set; }

    public void CopyTo(DatabaseConnectionInfo target)
    {
        target.DataPath = DataPath;
        target.DataPathDir = DataPathDir;
        target.Server = Server;
        target.Port = Port;
        target.Database = Database;
        target.UserId = UserId;
        target.Password = Password;
        target.ConnectionString = ConnectionString;
        target.ConnectionStringAdmin = ConnectionStringAdmin;
        target.MetaFromDatabase = MetaFromDatabase;
        target.Remote = Remote;
        target.Postgres = Postgres;
        target.CommandTimeout = CommandTimeout;
    }

    /// <summary>
    /// Works out the connection from a data path: the folder is the database name (lower case),
    /// the server is the host of a UNC path (\\server\share\db) when remote, else localhost. A
    /// postgres.txt in the folder holding a connection string takes precedence for PostgreSQL.
    /// </summary>
    public static DatabaseConnectionInfo BuildFromDataPath(string dataPath, bool remote, bool postgres, int commandTimeout)
    {
        var info = new DatabaseConnectionInfo
        {
            DataPath = dataPath,
            Remote = remote,
            Postgres = postgres,
            CommandTimeout = commandTimeout,
            Port = postgres ? DefaultPostgresPort : 0,
        };
        string dir = (dataPath ?? "").Trim();
        if (Path.HasExtension(dir) && !dir.EndsWith("\\") && !dir.EndsWith("/"))
        {
            dir = Path.GetDirectoryName(dir) ?? dir;
        }

        dir = dir.TrimEnd('\\', '/');
        info.DataPathDir = dir;

        string[] parts = dir.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
        info.Database = parts.Length > 0 ? parts[parts.Length - 1].ToLowerInvariant() : null;
        info.Server = remote && dir.StartsWith("\\\\") && parts.Length > 0 ? parts[0] : "localhost";

        if (postgres && dir.Length > 0)
        {
            string postgresTxt = Path.Combine(dir, "postgres.txt");
            if (File.Exists(postgresTxt))
            {
                string connectionString = File.ReadAllText(postgresTxt).Trim();
                if (connectionString.Length > 0)
                {
                    // The server it names is also where the admin logins go; a string naming no
                    // database reaches the folder's, as the admin login creates it.
                    var builder = new Npgsql.NpgsqlConnectionStringBuilder(connectionString);
                    if (string.IsNullOrEmpty(builder.Database))
                        builder.Database = info.Database;
                    info.Database = builder.Database;
                    info.ConnectionString = builder.ConnectionString;
                    info.Server = builder.Host ?? info.Server;
                    info.Port = builder.Port;
                }
            }
        }

        return info;
    }
}
