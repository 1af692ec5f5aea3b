/*
 * Presents a PostgresConnection, possibly wrapped in decorators, as an ADO.NET DbConnection. The
 * constructor unwraps it to the inner PostgresDbConnection and that object's underlying
 * DbConnection. Properties and command creation forward to the underlying connection, while
 * transactions, closing and locking go through the PostgresDbConnection. Open does nothing, and
 * setting ConnectionString has no effect.
 */
using System.Data;
using System.Data.Common;
using Pelvirel.Data;
using Pelvirel.MIL;
using Pelvirel.Postgres;
using Pelvirel.Threading;
using NpgsqlTypes;

namespace Pelvirel.Data.Postgres.Entity;

public class MainApplicationDbConnection : System.Data.Common.DbConnection, IDbConnectionExtended, IDbConnectionLockable
{
    private PostgresDbConnection _postgresDbConnection;
    private System.Data.Common.DbConnection _conn;
    private bool _closable;
    private System.Data.Common.DbTransaction _tx;
    private Lock _lock;

    public MainApplicationDbConnection(IDbConnection conn, bool closable = false)
    {
        _closable = closable;
        _postgresDbConnection = GetInnerPostgresConnection(conn)._;
        _conn = _postgresDbConnection.GetDbConnection();
    }

    /// <summary>
    /// Peels off decorators one layer at a time with GetUndecoratedConnection until it reaches a
    /// PostgresConnection. The loop ends only when such a layer is found.
    /// </summary>
    private PostgresConnection GetInnerPostgresConnection(IDbConnection conn)
    {
        IDbConnection decoratedOrSelf = conn;
        PostgresConnection postgresConnection = decoratedOrSelf as PostgresConnection;
        while (postgresConnection == null)
        {
            decoratedOrSelf = decoratedOrSelf.GetUndecoratedConnection(); //makes possible getting undecorated connection from decorated one
            postgresConnection = decoratedOrSelf as PostgresConnection;
        }
        return postgresConnection;
    }

    public override void ChangeDatabase(string databaseName) => _conn.ChangeDatabase(databaseName);
    public override string DataSource => _conn.DataSource;
    public override string ServerVersion => _conn.ServerVersion;
    public override string ConnectionString { get => _conn.ConnectionString; set { } }
    public override int ConnectionTimeout => _conn.ConnectionTimeout;
    public override string Database => _conn.Database;
    public override System.Data.ConnectionState State => _conn.State;
    /// <summary>
    /// Starts the transaction on the inner connection and keeps its handle in _tx, which
    /// IsInTransaction checks.
    /// </summary>
    protected override System.Data.Common.DbTransaction BeginDbTransaction(System.Data.IsolationLevel isolationLevel)
    {
        _postgresDbConnection.BeginTransaction();
        return _tx = (System.Data.Common.DbTransaction)_postgresDbConnection.GetTransaction();
    }

    /// <summary>
    /// A closable wrapper closes the inner connection outright; otherwise the decision is left to
    /// CloseIfTemporaryConnection.
    /// </summary>
    public override void Close()
    {
        if (_closable)
        {
            _postgresDbConnection.Close();
        }
        else
        {
            _postgresDbConnection.CloseIfTemporaryConnection();
        }
    }

    protected override System.Data.Common.DbCommand CreateDbCommand() => _conn.CreateCommand();
    /// <summary>
    /// Disposal from a finalizer does nothing; explicit disposal runs the same logic as Close.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (!disposing)
            return;

        Close();
    }
    public override void Open() { }
    public bool IsInTransaction()
    {
        // The transaction handle keeps its connection after Commit or Rollback, so the inner
        // connection tells whether the transaction begun here is still open.
        return _tx != null && _postgresDbConnection.InTransaction;
    }
    /// <summary>
    /// The lock taken on the inner connection is kept so that Unlock can exit it, so Unlock expects
    /// a Lock call before it.
    /// </summary>
    public Lock Lock()
    {
        return _lock = _postgresDbConnection.Lock(nameof(MainApplicationDbConnection));
    }
    public void Unlock()
    {
        _lock.Exit();
    }
}
