/*
 * Adapts an AdsConnection's transaction calls to the DbTransaction API: Commit and Rollback
 * forward to that connection, while DbConnection reports the AdsDbConnection wrapper.
 */
using System.Data;
using System.Data.Common;

namespace Pelvirel.Data.Ads;

class AdsDbTransaction : DbTransaction
{        
    private AdsDbConnection _dbconn;
    private AdsConnection _conn;

    internal AdsDbTransaction(AdsDbConnection dbconn, AdsConnection conn)
    {
        _dbconn = dbconn;
        _conn = conn;
    }

    /// <summary>
    /// Every instance reports ReadUncommitted, since the constructor takes no isolation level.
    /// </summary>
    public override IsolationLevel IsolationLevel => IsolationLevel.ReadUncommitted;

    protected override DbConnection DbConnection => _dbconn;
    
    public override void Commit()
    {
        
        _conn.CommitTransaction();
    }

    public override void Rollback()
    {
        _conn.RollbackTransaction();
    }
}
