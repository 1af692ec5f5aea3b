/*
 * Wraps a connection, its commands, readers and transactions so that each execution and each
 * transaction holds the inner connection's lock. A command records itself as CurrentCommand while
 * it runs. ExecuteNonQuery clears that and unlocks in its finally block, a reader does so on Close
 * or Dispose, and a transaction unlocks on Commit, Rollback or Dispose.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Entities;
using Pelvirel.Data.Exceptions;
using Pelvirel.Threading;
using Npgsql;
using System.Data;
using System.Data.Common;

namespace Pelvirel.Data.Postgres.Entity
{
	internal class DbConnection : Database.DbConnectionWrapper, IDbConnectionLockable
	{
		private Threading.Lock _lock;

		internal DbCommand CurrentCommand { get; set; }
		internal DbTransaction CurrentTx { get; set; }
		internal DbConnection(System.Data.Common.DbConnection connection) : base(connection)
		{
		}

		protected override Database.DbCommandWrapper CreateDbCommand()
		{
			return new Entity.DbCommand(this, base.CreateDbCommand());
		}

		/// <summary>
		/// CheckLock runs after the lock is taken, so a command or transaction started while a
		/// reader from this connection is still open throws.
		/// </summary>
		internal void Lock()
		{
			(_connection as IDbConnectionLockable)?.Lock();
			CheckLock();
		}

		internal void Unlock()
		{
			(_connection as IDbConnectionLockable)?.Unlock();
		}

		protected override Database.DbTransactionWrapper BeginDbTransaction(IsolationLevel isolationLevel)
		{
			Lock();
			try
			{
				return new Entity.DbTransaction(this, base.BeginDbTransaction(isolationLevel));
			}
			catch
			{
				// No transaction exists to release the lock, so it is released here.
				Unlock();
				throw;
			}
		}

		private void CheckLock()
		{
			if (CurrentCommand != null) throw new Pelvirel.Data.Exceptions.DbException("Current command is nog gezet.");
		}

		/// <summary>
		/// Clearing with a different command throws, so only the command that set CurrentCommand
		/// can release it.
		/// </summary>
		internal void UnsetCurrentCommand(DbCommand command)
		{
			if (CurrentCommand == command) CurrentCommand = null;
			else throw new Pelvirel.Data.Exceptions.DbException("Current command komt niet overeen.");
		}

		/// <summary>
		/// The explicit interface methods keep the inner lock in _lock and dispose it. The internal
		/// Lock and Unlock call the inner connection instead.
		/// </summary>
		Threading.Lock IDbConnectionLockable.Lock()
		{
			return _lock = (_connection as IDbConnectionLockable)?.Lock();
		}

		void IDbConnectionLockable.Unlock()
		{
			_lock?.Dispose();
		}
	}

	internal class DbCommand : Database.DbCommandWrapper
	{
		private Entity.DbConnection connection;
		internal DbCommand(Entity.DbConnection connection, System.Data.Common.DbCommand command) : base(command)
		{
			this.connection = connection;
		}

		protected override System.Data.Common.DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			// On success the returned reader owns the lock and CurrentCommand and releases them
			// itself; they are released here only when execution fails.
			connection.Lock();
			connection.CurrentCommand = this;
			try
			{
				return new Entity.DbDataReader(connection, this, base.ExecuteDbDataReader(behavior));
			}
			catch
			{
				connection.UnsetCurrentCommand(this);
				connection.Unlock();
				throw;
			}
		}

		public override int ExecuteNonQuery()
		{
			try
			{
				connection.Lock();
				connection.CurrentCommand = this;
				return base.ExecuteNonQuery();
			}
			catch (PostgresException ex)
			{
				// A lock timeout and a unique-key violation both surface as
				// DbUpdateConcurrencyException; other Postgres errors are rethrown unchanged.
				if (ex.SqlState == PostgresErrorCodes.LockNotAvailable)
				{
					throw new DbUpdateConcurrencyException("Lock timeout.");
				}
				else if (ex.SqlState == PostgresErrorCodes.UniqueViolation)
				{
					throw new DbUpdateConcurrencyException("Duplicate key violation.");
				}
				else
				{
					throw;
				}
			}
			finally
			{
				connection.UnsetCurrentCommand(this);
				connection.Unlock();
			}
		}
	}

	internal class DbDataReader : Database.DbDataReaderWrapper
	{
		private Entity.DbConnection connection;
		private Entity.DbCommand command;
		/// <summary>
		/// Set by Close so that a later Dispose does not unlock a second time.
		/// </summary>
		private bool _closed;

		internal DbDataReader(Entity.DbConnection connection, Entity.DbCommand command, System.Data.Common.DbDataReader reader) : base(reader)
		{
			this.connection = connection;
			this.command = command;
		}

		public override void Close()
		{
			base.Close();
			connection.UnsetCurrentCommand(command);
			connection.Unlock();
			_closed = true;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			// A finalizer call (disposing false) releases nothing.
			if (disposing && !_closed)
			{
				connection.UnsetCurrentCommand(command);
				connection.Unlock();
			}
		}
	}

	internal class DbTransaction : Database.DbTransactionWrapper
	{
		/// <summary>
		/// Starts true because BeginDbTransaction took the lock before creating this object. The
		/// first of Commit, Rollback or Dispose unlocks, and later calls skip it.
		/// </summary>
		private bool _locked = true;
		private Entity.DbConnection connection;
		internal DbTransaction(Entity.DbConnection connection, System.Data.Common.DbTransaction tx) : base(tx)
		{
			this.connection = connection;
		}

		public override void Commit()
		{
			// If the commit throws, the lock stays held until Rollback or Dispose.
			base.Commit();
			if (_locked)
			{
				connection.Unlock();
				_locked = false;
			}
		}

		public override void Rollback()
		{
			base.Rollback();
			if (_locked)
			{
				connection.Unlock();
				_locked = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (!disposing) return;
			if (_locked)
			{
				connection.Unlock();
				_locked = false;
			}
		}

	}
}
