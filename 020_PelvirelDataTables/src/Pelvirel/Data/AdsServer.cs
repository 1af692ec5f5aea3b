using System;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Pelvirel;
using Pelvirel.Domein;
using Pelvirel.Threading;
using System.Threading;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Text.Json;
using System.IO;
using System.Linq;

namespace Pelvirel.Data {
	/// <summary>
	/// A class that holds a (database)record with Fields and Values.<br/>
	/// Fields have no length or type, the Values can be any type.<br/>
	/// This class is used to handle database records without knowing the structure.<br/>
	/// It is typically used in Stored procedures, Tasks and Sqlselect results.
	/// <para>
	/// How to get it?
	/// </para>
	/// <para>&nbsp; &nbsp; 1.  With Dbtable.Track() you can bookmark a db-record.
	/// </para>
	/// <para>
	/// &nbsp; &nbsp; 2.  set the db table to the record you want with function Goto
	/// </para>
	/// <para>
	/// &nbsp; &nbsp; 3.  Then with a SetRecord( returnvalue as the track of the first step )
	/// </para>
	/// <para>
	/// &nbsp; &nbsp; 4.  Then the db table will be set to where it was before step 2.
	/// </para>
	/// <para>
	/// <br/>
	/// </para>
	/// <para>
	/// How to use it? 
	/// </para>
	/// <para>&nbsp; &nbsp; 1.  GetTask(task.name) or GetStoredProcedure(spname) returns a record.
	/// </para>
	/// <para>
	/// &nbsp; &nbsp; 2.  If the task or stored procedure has Parameters( the Parameter tab of the task designer )<br/>
	/// &nbsp; &nbsp; &nbsp; &nbsp; these will set as fields in the record with their values<br/>
	/// </para>
	/// <para>
	/// &nbsp; &nbsp; 3.  Get() will return the field of the field you give as a parameter.<br/>
	/// &nbsp; &nbsp; &nbsp; &nbsp; the function GetField is obsolute and only supports this way.<br/>
	/// </para>
	/// <para>
	/// <br/>
	/// </para>
	/// </summary>
	[System.Xml.Serialization.XmlInclude(typeof(TimeSpan))]
	public class Record {
		/// <summary>
		/// Shared by every record. While it is null, missing fields are never read from a table.
		/// </summary>
		public static AdsTableProvider TableProvider { get; set; }

		[XmlIgnore]
		public string TableName { get; set; }

		public int RecNo { get; set; }
		public enum States { Unknown, Appended, Modified, Deleted }
		[XmlIgnore]
		public States State { get; set; } = States.Unknown;

		[XmlIgnore]
		public bool Default { get; set; } = false;

		[XmlIgnore]
		public bool NoAutoDelete { get; set; } = false;

		/// <summary>
		/// Field names match without regard to case, so "Name" and "NAME" are one field.
		/// </summary>
		protected Dictionary<string, object> fieldValues = new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase);

		public Record() {
		}

		public Record(string tableName, int recno = 0, States state = States.Unknown) {
			// Keeps only the file name, e.g. "C:\data\ORDERS.adt" becomes "ORDERS.adt", so a table
			// is found by name alone.
			TableName = Path.GetFileName(tableName);
			RecNo = recno;
			State = state;
		}

		/// <summary>
		/// Setting merges into the existing fields and does not clear them first. This is the form
		/// that XML serialization reads and writes.
		/// </summary>
		public RecordField[] Fields {
			get {
				return fieldValues.Select(f => new RecordField { Name = f.Key, Value = f.Value }).ToArray();
			}
			set {
				foreach(var f in value) {
					fieldValues[f.Name] = f.Value;
				}
			}
		}

		/// <summary>
		/// Stops at the first field that differs.
		/// </summary>
		public bool Equals(Record record) {
			bool res = true;
			// Only the fields of the given record are compared. Fields only this record has are
			// ignored, and an empty argument gives true. Fields this record lacks are read lazily
			// first.
			foreach(string key in record.fieldValues.Keys) {
				object value = GetValue<object>(key);
				object recordValue = record.GetValue<object>(key);
				if(value is string && recordValue is string) {
					//Trailing spaces are sometimes trimmed.
					//Compare both the same way.
					res = ((string)value).TrimEnd() == ((string)recordValue).TrimEnd();
				} else if(value is double && recordValue is long) {
					//can happen with ADS: value as uitfl. decimal(19,4) and recordValue as PRIREKENING when PRIREKENING_UITFLVER is null, then default value is written into database instead
					res = (double)value == (long)recordValue;
				} else if(value is long && recordValue is double) {
					//can happen with ADS: value as uitfl. decimal(19,4) and recordValue as PRIREKENING when PRIREKENING_UITFLVER is null, then default value is written into database instead
					res = (long)value == (double)recordValue;
				} else {
					res = object.Equals(value, recordValue);
				}
				if( !res) {
					break;
				}
			}
			return res;
		}

		/// <summary>
		/// Throws InvalidCastException when this record is not a T.
		/// </summary>
		public T Copy<T>() where T : Record, new() => Copy((T)this);

		/// <summary>
		/// Copies TableName and the field values only. RecNo and State keep the values a new T()
		/// gives them, so the copy does not read fields lazily from the source row.
		/// </summary>
		public static T Copy<T>(T record) where T : Record, new() {
			T result = new T();
			result.TableName = record.TableName;
			foreach(var fv in record.fieldValues) result.fieldValues.Add(fv.Key, fv.Value);
			return result;
		}

		public override string ToString() {
			string str = "[";
			bool first = true;
			foreach(KeyValuePair<string, object> item in fieldValues) {
				// A null value is shown as "?".
				str += (first ? "" : ", ") + item.Key + ": " + (item.Value ?? "?").ToString();
				first = false;
			}
			str += "]";
			return str;
		}

		public string GetC(string field) => (string)GetValue<string>(field);
		public string GetMemo(string field) => (string)GetValue<string>(field);
		/// <summary>
		/// Reads a missing field from the table row RecNo through TableProvider, which moves that
		/// table to the row. Without a positive RecNo or a provider it yields default(T), e.g. 0
		/// for GetI. Either result is stored, so later calls never go back to the table.
		/// </summary>
		private object GetValue<T>(string field) {
			if(!fieldValues.TryGetValue(field, out var result)) {
				if(RecNo > 0 && TableProvider != null) {
					var table = TableProvider.GetTable(TableName);
					table.GotoDirect(RecNo);
					result = table.FieldGet(field);
				} else {
					result = default(T);
				}
				fieldValues[field] = result;
			}
			return result;
		}
		public int GetI(string field) => (int)GetValue<int>(field);
		/// <summary>
		/// Unlike GetI, GetTS and GetS, these getters read only the dictionary: a field never set
		/// or loaded throws KeyNotFoundException.
		/// </summary>
		public long GetLI(string field) => (long)fieldValues[field];
		public double GetF(string field) => (double)fieldValues[field];
		public bool GetL(string field) => (bool)fieldValues[field];
		public DateTime GetD(string field) => (DateTime)fieldValues[field];
		public DateTime GetTS(string field) => (DateTime)GetValue<DateTime>(field);
		public short GetS(string field) => (short)GetValue<short>(field);

		public IEnumerable<KeyValuePair<string, object>> GetFields() => fieldValues;

		public void ResetValues() {
			fieldValues.Clear();
		}

		public Record Set(string field, object value) {
			fieldValues[field] = value;
			return this;
		}
		public string ToCSharp(string tabelnaam) {
			string str = $"new {(tabelnaam.Trim().ToUpper())}() {{";
			bool first = true;
			foreach(KeyValuePair<string, object> item in fieldValues) {
				str += (first ? "" : ", ") + item.Key.Trim().ToUpper() + " = ";
				if(item.Value == null) {
					str += "null";
				} else if(item.Value.GetType() == typeof(string)) {
					str += "\"" + item.Value.ToString().Trim() + "\"";
				} else if(item.Value.GetType() == typeof(bool)) {
					str += (bool)item.Value ? "true" : "false";
				} else if(item.Value.GetType() == typeof(DateTime)) {
					DateTime dt = (DateTime)item.Value;
					// Milliseconds are dropped.
					str += $@"new DateTime({dt.Year},{dt.Month},{dt.Day},{dt.Hour},{dt.Minute},{dt.Second})";
				} else if(item.Value.GetType() == typeof(double)) {
					// Gives a C# literal when the culture writes a decimal comma, e.g. "3,5"
					// becomes 3.5.
					str += item.Value.ToString().Replace(",", ".");
				} else {
					str += item.Value;
				}
				first = false;
			}
			str += "}";
			return str;
		}
	}
	public class RecordField {
		public string Name { get; set; }
		public object Value { get; set; }
	}

	class DbConnectionFromPool : DecoratedDbConnection {
		IDbConnectionPool pool;
		public int Id { get; set; }

		public DbConnectionFromPool(IDbConnectionPool pool, IDbConnection decorated, int id) : base(decorated) {
			Id = id;
			this.pool = pool;
		}

		/// <summary>
		/// Closing a handed-out connection leaves it open so the pool can reuse it.
		/// </summary>
		public override void Close() {
		}
	}

	class NoDbConnectionPool : IDbConnectionPool {
		public string ID { get; internal set; }
		IDbConnection mainConnection = null;

		internal NoDbConnectionPool(IDbConnection mainConnection) {
			this.mainConnection = mainConnection;
		}
		public void Close() {
		}
		/// <summary>
		/// Every caller shares the single main connection. Return and Close do nothing.
		/// </summary>
		public IDbConnection Get() {
			return mainConnection;
		}
		public void Return(IDbConnection conn) {
		}
		public void Reset() {
		}
	}

	class DbConnectionPool : IDbConnectionPool {
		public string ID { get; internal set; }

		private int poolSize = 0;
		private bool mainInPool = false;
		private bool isResetting = false;

		private IDbConnection mainConnection = null;
		private List<IDbConnection> pool = null;
		private List<IDbConnection> openedConnections = new List<IDbConnection>();
		private Pelvirel.Threading.Lock _lock = new Pelvirel.Threading.Lock();
		int poolIndex = -1;
		internal DbConnectionPool(IDbConnection mainConnection, int poolSize = 0, bool mainInPool = false) {
			this.poolSize = poolSize;
			this.mainInPool = mainInPool;
			this.mainConnection = mainConnection;
			Initialize(poolSize, mainInPool);
		}
		public void Close() {
			CloseOpenedConnections();
			if(pool != null) {
				for(int idx = 0; idx < pool.Count; idx++) {
					if((pool[idx] != mainConnection)) {
						pool[idx].Close();
					}
				}
			}
		}
		public void Reset() {
			// Set first so Get stops using the list while its connections are closed.
			isResetting = true;
			try {
				//wait till all reads are done, then their connections are not in use
				System.Threading.Thread.Sleep(1000);
				if(pool != null) {
					for(int idx = 0; idx < pool.Count; idx++) {
						if((pool[idx] != mainConnection)) {
							pool[idx].Close();
						}
					}
					pool.Clear();
				}
				CloseOpenedConnections();
				Initialize(poolSize, mainInPool);
			}finally {
				isResetting = false;
			}
		}

		private void CloseOpenedConnections() {
			foreach(var c in openedConnections) {
				c.Close();
			}
			openedConnections.Clear();
		}

		private void Initialize(int poolSize, bool mainInPool) {
			if(poolSize > 0) {
				// Caps the pool at 100 connections.
				poolSize = (int )System.Math.Min((double)poolSize, 100);
				pool = new List<IDbConnection>(poolSize);
				if(mainInPool) {
					pool.Add(new DbConnectionFromPool(this, mainConnection, 0));
					mainConnection.Pool = this; //not connection pool given to someone else outside this class's handling.
				}
				for(int idx = mainInPool ? 1 : 0; idx < poolSize; idx++) {
					// CreatePoolConnection adds the connection to the list itself.
					var poolconn = CreatePoolConnection(idx);
				}
			}
		}
		private IDbConnection CreatePoolConnection(int index) {
			var decoratedconnection = mainConnection.OpenNewConnection();
			decoratedconnection.SetApplicationID(DbConnectionFactory.GetApplicationID(), $"connectionpool({index})");
			decoratedconnection.UserId = DbConnectionFactory.GetApplicationID();
			pool.Add(new DbConnectionFromPool(this, decoratedconnection, index));
			openedConnections.Add(decoratedconnection);
			decoratedconnection.Pool = this;
			return decoratedconnection;
		}
		/// <summary>
		/// Hands out connections in turn without removing them. Several threads may share one
		/// connection, which is why Return does nothing.
		/// </summary>
		public IDbConnection Get() {
			// While Reset rebuilds the list, every caller gets the main connection.
			if(pool == null || isResetting) {
				return mainConnection;
			}
			using(_lock.Enter()) {
				poolIndex++;
				// Wraps to the start, e.g. with 3 connections the order is 0, 1, 2, 0.
				if(poolIndex >= pool.Count) poolIndex = 0;
				return CheckConnection(pool[poolIndex], poolIndex);
			}
		}

		private IDbConnection CheckConnection(IDbConnection conn, int index) {
			if(conn == null || !conn.IsConnectionAlive()) {
				try {
					conn.Close();
				}finally {
					// The replacement is added at the end of the list, so list positions no longer
					// match the index in the connection name.
					if(conn != null) pool.Remove(conn);
					conn = CreatePoolConnection(index);
				}
			}
			return conn;
		}

		public void Return(IDbConnection conn) {
			//do nothing
		}
	}

	/// <summary>
	/// same as DbConnectionPool, but with AutoResetEvent and Queue, along with a Timeout property that sets the timespan to
	/// wait before the pool is full. This means all connections are in use, try after some time
	/// When get fails, get from outside poolconnectionpool. Outside pool has no parent created with pool. It just opens a new connection
	/// When Return() is called, the connection instance is checked if one of this pool instances
	///   and not, it is Return() 'ed in its owners pool
	/// NOW WORKING, SEEMS TO GIVE LESS ACCESSVIOLATIONS, because the same connection(instance of DbConnection) is not used by multiple threads
	/// </summary>

	class QueuedDbConnectionPool : IDbConnectionPool {
		public string ID { get; internal set; }

		private IDbConnection mainConnection = null;
		private Queue<DbConnectionFromPool> pool = null;
		private List<IDbConnection> openedConnections = new List<IDbConnection>();
		private readonly int _timeout = 5000;
		private int _poolsize = 1;
		private Pelvirel.Threading.Lock _lock = new Pelvirel.Threading.Lock();
		private AutoResetEvent _resetEvent = new AutoResetEvent(true);
		private QueuedDbConnectionPool outsidePool = null;

		public void Reset() {
		}

		internal QueuedDbConnectionPool(IDbConnection mainConnection, int poolSize = 0, bool mainInPool = false, int outsidePoolSize = 0
			, int timeout = 5000, int outsidePoolTimeout = 1000, string id = "") {
			ID = id;
			this.mainConnection = mainConnection;
			_timeout = timeout;
			Initialize(poolSize, mainInPool);
			// The outside pool holds outsidePoolSize connections, named "Outside
			// connectionpool[n]", and waits outsidePoolTimeout ms. It gets no outside pool of its
			// own.
			outsidePool = outsidePoolSize > 0 ? new QueuedDbConnectionPool(mainConnection, outsidePoolSize, false, 0, outsidePoolTimeout, 1000, "Outside") : null;
		}
		public void Close() {
			foreach(var c in openedConnections) {
				c.Close();
			}
			openedConnections.Clear();
			if(pool != null) {
				var enumerator = pool.GetEnumerator();
				while(enumerator.MoveNext()) {
					if((enumerator.Current != mainConnection)) {
						enumerator.Current.Close();
					}
				}
			}
			outsidePool?.Close();
		}
		private void Initialize(int poolSize, bool mainInPool) {
			_poolsize = poolSize;
			if(poolSize > 0) {
				pool = new Queue<DbConnectionFromPool>();
				if(mainInPool) {
					pool.Enqueue(new DbConnectionFromPool(this, mainConnection, 0));
					mainConnection.Pool = this; //not connection pool given to someone else outside this class's handling.
				}
				for(int idx = mainInPool ? 1 : 0; idx < poolSize; idx++) {
					var connfrompool = CreatePoolConnection(idx);
					pool.Enqueue(new DbConnectionFromPool(this, connfrompool, idx));
				}
			}
		}
		private DbConnectionFromPool CreatePoolConnection(int index) {
			var conn = mainConnection.OpenNewConnection();
			string str = !string.IsNullOrEmpty(ID) ? $"{ID} connectionpool[{index}]" : $"connectionpool[{index}]";
			conn.SetApplicationID(DbConnectionFactory.GetApplicationID(), str);
			var decorator = new DbConnectionFromPool(this, conn, index);
			openedConnections.Add(conn);
			decorator.Pool = this;
			return decorator;
		}
		public IDbConnection Get() {
			if(pool == null) {
				return mainConnection; //connections are not pooled(DbConnectionFactory.ConnectionPoolSize = 0) 
			}
			IDbConnection foundconn;
			var timeout = _timeout;
			// A signal only means some connection came back. Another thread may take it first, so
			// the loop tries the queue again.
			do {
				foundconn = cb();
				if(foundconn == null) {
					//waited to long to get a connection from the pool
					if(timeout <= 0 || !_resetEvent.WaitOne(timeout)) {
						//all connections are in use, try the outside pool
						foundconn = outsidePool?.Get(); //try it
						if(foundconn == null) {
							FTrace.WriteLine("DbConnectionPool: timeout");
							throw new TimeoutException($"Duurt langer dan {_timeout} milliseconde om DbConnection te krijgen uit de pool.");
						}
					}
				}
			} while(foundconn == null);
			return foundconn;
		}
		private IDbConnection CheckConnection(DbConnectionFromPool conn) {
			if(!conn.IsConnectionAlive()) {
				try {
					conn.Close();
				}finally {
					conn = CreatePoolConnection(conn.Id);
				}
			}
			return conn;
		}
		public void Return(IDbConnection conn) {
			using(_lock.Enter()) {
				var reconn = conn as DbConnectionFromPool;
				if(reconn == null) {
					return; //not a pooled connection, e.g. the main connection when pooling is disabled
				}
				// Connections handed out by the outside pool name it as their Pool, so they go
				// back to its queue.
				if(this == reconn.Pool) {
					pool.Enqueue(reconn);//return to pool
					// The AutoResetEvent lets one waiting Get through per Return.
					_resetEvent.Set();// signal the reset event a new connection is returned, if blocked, one can continue
				} else {
					reconn.Pool.Return(reconn);
				}
			}
		}

		private IDbConnection cb() {
			using(_lock.Enter()) {
				var foundconn = pool.Count > 0 ? pool.Dequeue() : null;//get from pool
				if(foundconn != null) {
					// Taking the last queued connection clears the signal, so later callers block
					// until Return puts one back.
					if(pool.Count == 0) {//is empty, block for others
						_resetEvent.Reset(); // there are no connections avail. wait till one is returned or added by someone(other thread)
					}
				}
				// A dead connection is replaced while the lock is held. The new one keeps the same
				// Id.
				return foundconn == null ? null : CheckConnection(foundconn);
			}
		}
	}

	public static class DbManagement {

		public static string GetRecordLockByMessage(DbTable table) {
			var err = "";
			try {
				var dbmgr = DbConnection.NewManagement(table.GetDbConnection().DataPath);
				var lockedby = dbmgr.GetRecordLockBy(table.Name, table.RecNo);
				dbmgr.Close();
				// An empty string means no lock holder was reported.
				return (lockedby?.ToString())??"";
			}catch (AdsException ex) {
				// Starts with a line break so the text can be appended to an existing message.
				err = $"\r\nLocked by gives error: {ex.ToString()}";
			}
			return err;
		}

		public static (string Fullversion, int Version ) GetAdsServerVersion(string connectionDataPath, string dictionaryFilename) {
			string version;
			// The dictionary path is joined with no separator, so connectionDataPath must end with
			// one.
			var admgr = DbConnection.NewManagement(connectionDataPath + dictionaryFilename + ".add") as AdsManagement;
			admgr.GetInstallInfo();
			version = admgr.GetAdsVersion;
			int myVersion = version.Substring(0, version.IndexOf(".")).ToInt();
			admgr.Close();
			return (version, myVersion);
		}

	}
	public class LockedRecord {
		public string Table { get; set; }
		public int Recno { get; set; }
		public AdsUser User { get; set; }
		public override string ToString() {
			return $"{Table}:{Recno} locked by PC user: {User.Name} Application: {User.ApplicationID} OS User: {User.OSUserLoginName}";
		}
	}
	
}
