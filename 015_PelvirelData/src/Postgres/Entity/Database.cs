/*
 * Each wrapper forwards to the ADO.NET object it holds, while callers only ever see the wrappers.
 * The connection wrapper makes its command and transaction wrappers itself and sets their
 * WrappingConnection to itself, so their Connection properties report the wrapper and not the
 * inner connection. On the way in, the command wrapper unwraps: a transaction wrapper reaches the
 * inner command as its Inner, and a connection wrapper is kept on the command wrapper only. Each
 * wrapper disposes the object it wraps when it is disposed with disposing set.
 */
using System.Collections;
using System.Data;
using System.Data.Common;

// ADO.NET wrappers that pass every call on to the connection, command, reader or transaction they
// wrap; Wrappers.cs derives the locking connection, command, reader and transaction from them.
// The typed CreateDbCommand/BeginDbTransaction are declared anew on a second level because
// net48 has no covariant return types.
namespace Pelvirel.Data.Postgres.Entity.Database
{
	/// <summary>
	/// The protected CreateDbCommand and BeginDbTransaction are sealed off behind the two abstract
	/// hooks, so a derived class can hide those names with typed versions and still be reached from
	/// DbConnection.CreateCommand and BeginTransaction.
	/// </summary>
	internal abstract class DbConnectionWrapperBase : System.Data.Common.DbConnection
	{
		/// <summary>
		/// The inner connection, owned by this wrapper: Dispose disposes it too.
		/// </summary>
		protected readonly System.Data.Common.DbConnection _connection;

		protected DbConnectionWrapperBase(System.Data.Common.DbConnection connection)
		{
			_connection = connection;
		}

		public override string ConnectionString
		{
			get => _connection.ConnectionString;
			set => _connection.ConnectionString = value;
		}

		public override string Database => _connection.Database;
		public override string DataSource => _connection.DataSource;
		public override string ServerVersion => _connection.ServerVersion;
		public override ConnectionState State => _connection.State;
		public override int ConnectionTimeout => _connection.ConnectionTimeout;

		public override void ChangeDatabase(string databaseName) => _connection.ChangeDatabase(databaseName);
		public override void Open() => _connection.Open();
		public override void Close() => _connection.Close();

		/// <summary>
		/// DbConnection.CreateCommand lands here, and the hook leads to the most derived typed
		/// CreateDbCommand, so the caller gets a DbCommandWrapper or a subclass of it.
		/// </summary>
		protected override System.Data.Common.DbCommand CreateDbCommand() => CreateWrappedCommand();
		protected override System.Data.Common.DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => BeginWrappedTransaction(isolationLevel);

		private protected abstract System.Data.Common.DbCommand CreateWrappedCommand();
		private protected abstract System.Data.Common.DbTransaction BeginWrappedTransaction(IsolationLevel isolationLevel);

		/// <summary>
		/// On the finalizer path (disposing false) the inner connection is left alone.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_connection.Dispose();
			base.Dispose(disposing);
		}
	}

	internal class DbConnectionWrapper : DbConnectionWrapperBase
	{
		internal DbConnectionWrapper(System.Data.Common.DbConnection connection) : base(connection)
		{
		}

		/// <summary>
		/// This hides the base member, and subclasses override it to return their own command type.
		/// Setting WrappingConnection makes the command's Connection report this wrapper.
		/// </summary>
		protected new virtual DbCommandWrapper CreateDbCommand() => new DbCommandWrapper(_connection.CreateCommand()) { WrappingConnection = this };

		protected new virtual DbTransactionWrapper BeginDbTransaction(IsolationLevel isolationLevel) => new DbTransactionWrapper(_connection.BeginTransaction(isolationLevel)) { WrappingConnection = this };

		/// <summary>
		/// These bridge the base overrides to the typed methods, so a subclass override of
		/// CreateDbCommand or BeginDbTransaction is also what the untyped ADO.NET calls give.
		/// </summary>
		private protected override System.Data.Common.DbCommand CreateWrappedCommand() => CreateDbCommand();
		private protected override System.Data.Common.DbTransaction BeginWrappedTransaction(IsolationLevel isolationLevel) => BeginDbTransaction(isolationLevel);
	}

	internal class DbCommandWrapper : System.Data.Common.DbCommand
	{
		protected readonly System.Data.Common.DbCommand _command;
		/// <summary>
		/// This holds the transaction exactly as the caller set it, possibly a wrapper, so the
		/// getter returns the same object while the inner command holds the unwrapped one.
		/// </summary>
		private System.Data.Common.DbTransaction _transaction;

		internal DbCommandWrapper(System.Data.Common.DbCommand command)
		{
			_command = command;
		}

		/// <summary>
		/// Set by the connection wrapper that made the command. When it is null, Connection falls
		/// back to the inner command's own connection.
		/// </summary>
		internal System.Data.Common.DbConnection WrappingConnection { get; set; }

		public override string CommandText
		{
			get => _command.CommandText;
			set => _command.CommandText = value;
		}

		public override int CommandTimeout
		{
			get => _command.CommandTimeout;
			set => _command.CommandTimeout = value;
		}

		public override CommandType CommandType
		{
			get => _command.CommandType;
			set => _command.CommandType = value;
		}

		public override bool DesignTimeVisible
		{
			get => _command.DesignTimeVisible;
			set => _command.DesignTimeVisible = value;
		}

		public override UpdateRowSource UpdatedRowSource
		{
			get => _command.UpdatedRowSource;
			set => _command.UpdatedRowSource = value;
		}

		protected override System.Data.Common.DbConnection DbConnection
		{
			get => WrappingConnection ?? _command.Connection;
			// A connection wrapper is recorded here and the inner command is given null. Any other
			// connection is both recorded and handed to the inner command.
			set
			{
				WrappingConnection = value;
				_command.Connection = value is DbConnectionWrapperBase ? null : value;
			}
		}

		/// <summary>
		/// The inner command's own collection, so parameters added through the wrapper belong to
		/// the inner command.
		/// </summary>
		protected override DbParameterCollection DbParameterCollection => _command.Parameters;

		/// <summary>
		/// A wrapped transaction is handed on as the transaction it wraps.
		/// </summary>
		protected override System.Data.Common.DbTransaction DbTransaction
		{
			get => _transaction;
			set
			{
				_transaction = value;
				_command.Transaction = value is DbTransactionWrapper w ? w.Inner : value;
			}
		}

		public override void Cancel() => _command.Cancel();
		public override int ExecuteNonQuery() => _command.ExecuteNonQuery();
		public override object ExecuteScalar() => _command.ExecuteScalar();
		public override void Prepare() => _command.Prepare();
		protected override DbParameter CreateDbParameter() => _command.CreateParameter();
		/// <summary>
		/// The reader comes straight from the inner command and is not wrapped in
		/// DbDataReaderWrapper here.
		/// </summary>
		protected override System.Data.Common.DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => _command.ExecuteReader(behavior);

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_command.Dispose();
			base.Dispose(disposing);
		}
	}

	internal class DbDataReaderWrapper : System.Data.Common.DbDataReader
	{
		protected readonly System.Data.Common.DbDataReader _reader;

		internal DbDataReaderWrapper(System.Data.Common.DbDataReader reader)
		{
			_reader = reader;
		}

		public override object this[int ordinal] => _reader[ordinal];
		public override object this[string name] => _reader[name];
		public override int Depth => _reader.Depth;
		public override int FieldCount => _reader.FieldCount;
		public override bool HasRows => _reader.HasRows;
		public override bool IsClosed => _reader.IsClosed;
		public override int RecordsAffected => _reader.RecordsAffected;

		public override bool GetBoolean(int ordinal) => _reader.GetBoolean(ordinal);
		public override byte GetByte(int ordinal) => _reader.GetByte(ordinal);
		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => _reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
		public override char GetChar(int ordinal) => _reader.GetChar(ordinal);
		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => _reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
		public override string GetDataTypeName(int ordinal) => _reader.GetDataTypeName(ordinal);
		public override DateTime GetDateTime(int ordinal) => _reader.GetDateTime(ordinal);
		public override decimal GetDecimal(int ordinal) => _reader.GetDecimal(ordinal);
		public override double GetDouble(int ordinal) => _reader.GetDouble(ordinal);
		public override IEnumerator GetEnumerator() => _reader.GetEnumerator();
		public override Type GetFieldType(int ordinal) => _reader.GetFieldType(ordinal);
		public override float GetFloat(int ordinal) => _reader.GetFloat(ordinal);
		public override Guid GetGuid(int ordinal) => _reader.GetGuid(ordinal);
		public override short GetInt16(int ordinal) => _reader.GetInt16(ordinal);
		public override int GetInt32(int ordinal) => _reader.GetInt32(ordinal);
		public override long GetInt64(int ordinal) => _reader.GetInt64(ordinal);
		public override string GetName(int ordinal) => _reader.GetName(ordinal);
		public override int GetOrdinal(string name) => _reader.GetOrdinal(name);
		public override string GetString(int ordinal) => _reader.GetString(ordinal);
		public override object GetValue(int ordinal) => _reader.GetValue(ordinal);
		public override int GetValues(object[] values) => _reader.GetValues(values);
		public override bool IsDBNull(int ordinal) => _reader.IsDBNull(ordinal);
		public override bool NextResult() => _reader.NextResult();
		public override bool Read() => _reader.Read();
		public override DataTable GetSchemaTable() => _reader.GetSchemaTable();
		public override void Close() => _reader.Close();

		/// <summary>
		/// Disposes the wrapped reader without calling Close (DbDataReader.Dispose would), so a
		/// derived reader tells Close and Dispose apart.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_reader.Dispose();
		}
	}

	internal class DbTransactionWrapper : System.Data.Common.DbTransaction
	{
		/// <summary>
		/// The wrapped transaction, owned: Dispose disposes it.
		/// </summary>
		internal DbTransactionWrapper(System.Data.Common.DbTransaction transaction)
		{
			Inner = transaction;
		}

		internal System.Data.Common.DbTransaction Inner { get; }

		/// <summary>
		/// Set by DbConnectionWrapper.BeginDbTransaction, so Connection reports the wrapper and not
		/// Inner.Connection.
		/// </summary>
		internal System.Data.Common.DbConnection WrappingConnection { get; set; }

		public override IsolationLevel IsolationLevel => Inner.IsolationLevel;

		/// <summary>
		/// Set only after Inner.Commit or Inner.Rollback has returned; if either throws, it stays
		/// false and Connection still reports a connection.
		/// </summary>
		private bool _completed;

		/// <summary>
		/// Null once the transaction is committed or rolled back (the ADO.NET rule).
		/// </summary>
		protected override System.Data.Common.DbConnection DbConnection => _completed ? null : WrappingConnection ?? Inner.Connection;

		public override void Commit()
		{
			Inner.Commit();
			_completed = true;
		}

		public override void Rollback()
		{
			Inner.Rollback();
			_completed = true;
		}

		/// <summary>
		/// Disposing does not set _completed; only Commit and Rollback do.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Inner.Dispose();
			base.Dispose(disposing);
		}
	}
}
