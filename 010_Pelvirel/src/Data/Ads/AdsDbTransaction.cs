using System.Data;
using System.Data.Common;

namespace Pelvirel.Data.Ads;

class AdsDbTransaction : DbTransaction
{
	AdsDbConnection _dbconn;
	AdsConnection _conn;

	internal AdsDbTransaction(AdsDbConnection dbconn, AdsConnection conn)
	{
		_dbconn = dbconn;
		_conn = conn;
	}

	public override IsolationLevel IsolationLevel
	{
		get
		{
			// Reported as read uncommitted. The value is fixed here, whatever was asked for when
			// the transaction began.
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
	}

	public override void Rollback()
	{
		_conn.RollbackTransaction();
	}
}
