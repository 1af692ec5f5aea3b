/*
 * Wraps a PostgresDbConnection's open transaction so that commit, rollback and dispose end it on
 * that connection and release an optional lock passed in by the creator. The lock is exited at
 * most once, on whichever of Commit or Rollback runs first. Disposing without either call rolls
 * the transaction back.
 */
using System.Data;
using System.Data.Common;
using Pelvirel.Data.Entities;
using Pelvirel.Threading;
namespace Pelvirel.Data.Postgres;
internal class PostgresDbConnectionTransaction:DbTransaction, IDbContextTransaction
{
    private PostgresDbConnection _conn;
    private Lock _lock;
    private bool _completed = false;
    protected override DbConnection DbConnection => _conn.Conn;
    public override IsolationLevel IsolationLevel
    {
        // The real isolation level is not tracked, so Unspecified is always reported.
        get { return IsolationLevel.Unspecified;; }
    }

    private ulong _transactionId;
    public ulong TransactionId
    {
        get
        {
            // Zero means "not fetched yet", so the id is queried on first access and cached; a
            // query that returns 0 is repeated on the next access.
            if (_transactionId != 0)
                return _transactionId;
            return _transactionId = GetTransactionId();
        }
    }
    
    private ulong GetTransactionId()
    {
        return PostgresDbFunctions.GetTransactionId(_conn);
    }
    internal PostgresDbConnectionTransaction(PostgresDbConnection conn, Lock _lock = null)
    {
        _conn = conn;
        this._lock = _lock;
    }
    public override void Commit()
    {
        _conn?.CommitTransaction();
        _completed = true;
        // Nulling the lock after exiting it keeps a later Rollback, or the Rollback from Dispose,
        // from exiting it again.
        _lock?.Exit();
        _lock = null;
    }
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        // dispose managed state (managed objects).
        if(disposing&&!_completed)
            Rollback();
    }
    public override void Rollback()
    {
        _conn?.RollbackTransaction();
        _completed = true;
        _lock?.Exit();
        _lock = null;
    }
}
