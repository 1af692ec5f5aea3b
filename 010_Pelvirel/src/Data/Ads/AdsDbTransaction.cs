/*
 * Forwards commit and rollback to the AdsConnection and marks the transaction completed. Disposing
 * a transaction that is not yet completed rolls it back, and the flag is set first so a second
 * Dispose does nothing.
 */
using System.Data;
using System.Data.Common;

namespace Pelvirel.Data.Ads;

class AdsDbTransaction : DbTransaction
{
	AdsDbConnection _dbconn;
	AdsConnection _conn;
	bool _completed;

	internal AdsDbTransaction(AdsDbConnection dbconn, AdsConnection conn)
	{
		_dbconn = dbconn;
		_conn = conn;
	}

	/// <summary>
	/// Reported as ReadUncommitted whatever level was passed when the transaction began.
	/// </summary>
	public override IsolationLevel IsolationLevel
	{
		get
		{
			return IsolationLevel.ReadUncommitted;
		}
	}

	protected override System.Data.Common.DbConnection DbConnection
	{
		get
		{
			return _dbconn;
		}
	}

	public override void Commit()
	{
		_conn.CommitTransaction();
		_completed = true;
	}

	public override void Rollback()
	{
		_conn.RollbackTransaction();
		_completed = true;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && !_completed)
		{
			_completed = true;
			_conn.RollbackTransaction();
		}
		base.Dispose(disposing);
	}
}
