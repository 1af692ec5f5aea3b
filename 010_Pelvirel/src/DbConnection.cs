/*
 * Static entry point for database connections and process-wide connection settings. Create,
 * optionally retrying, goes through CreateInternal to either the CreateConnection1 delegate or
 * New, and New asks the factory registered with DbConnectionFactory.SetFactory to look up
 * connection info and build a decorated connection, so that factory must be set first. The class
 * also holds one static pool, chosen by StartConnectionPool and optionally reset on a timer. It
 * resolves the credential version once from marker files and caches it under a lock, and caches
 * the password lookups derived from that version.
 */
using Pelvirel.Diagnostics;
using Pelvirel.Domein;
using Pelvirel.Framework.Core.Legacy.Diagnostics;
using Pelvirel.Framework.Server.Data;
using System;
using System.IO;
using System.Threading;
using System.Timers;
using System.Data;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel
{
	public static class DbConnection
	{
		/// <summary>
		/// Each thread has its own value. The initializer runs only on the thread that first
		/// initialises the class, so on other threads the value is null until BeginEventInfo or
		/// EndEventInfo sets it.
		/// </summary>
		[ThreadStatic]
		public static string EventInfo = "";
		/// <summary>
		/// The single shared pool. It is null until StartConnectionPool runs, and each later call
		/// replaces the stored reference.
		/// </summary>
		static private Pelvirel.Data.IDbConnectionPool pool;
		private static System.Timers.Timer? resetPoolTimer;
		private static readonly object credentialVersionLock = new object();
		private static DbCredentialVersion? credentialVersion;
		private static bool credentialVersionLogged;

		/// <summary>
		/// When set, CreateInternal calls this delegate instead of New.
		/// </summary>
		public static CreateAdsConnection1 CreateConnection1
		{
			get;
			set;
		}

		public static CreateAdsConnection2 CreateConnection2
		{
			get;
			set;
		}

		/// <summary>
		/// Create new installation specific connection, for use in project.
		/// </summary>
		public static IDbConnection Create(string dataPath, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT, int maxRetries = 0)
		{
			int retryDelay = 10;
			int attempt = 0;

			// With zero retries there is a single attempt and any exception reaches the caller
			// directly. A negative value also gives one attempt, because the first failure makes
			// attempt 1 exceed the limit.
			if (maxRetries == 0)
			{
				return CreateInternal(dataPath, serverType, login, password, option);
			}

			while (true)
			{
				try
				{
					return CreateInternal(dataPath, serverType, login, password, option);
				}
				catch (Exception ex)
				{
					attempt++;
					FTrace.WriteLine($"Create Database connection '{dataPath}' failed. Attempt: {attempt}/{maxRetries}. Error: {ex.Message}");

					// Allows maxRetries + 1 attempts in total. For example, with maxRetries 2 the
					// third failure makes attempt 3 greater than 2 and rethrows, after two
					// 10-second waits.
					if (attempt > maxRetries)
					{
						// Max retries reached, rethrow the exception
						throw ex;
					}

					// Wait before retrying
					FTrace.WriteLine($"Create Database connection, rety in {retryDelay} seconds. ");
					// Blocks the calling thread for the whole delay.
					System.Threading.Thread.Sleep(retryDelay * 1000);
				}
			}
		}

		static private IDbConnection CreateInternal(string dataPath, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT)
		{
			IDbConnection conn;

			if (CreateConnection1 is null)
			{
				conn = DbConnection.New(
					dataPath,
					serverType,
					login,
					password,
					option);
			}
			else
			{
				// The delegate has no option parameter, so option is not passed on along this
				// path.
				conn = CreateConnection1.Invoke(dataPath, serverType, login, password);
			}

			return conn;
		}

		static public IDbConnectionLocal CreateLocal(string dataPath)
		{
			// Local connections bypass the factory, so decorators such as the debug wrapper are
			// not applied to them.
			if (RuntimeGuards.UseManagedLocalConnection)
				return new Pelvirel.Framework.Server.Data.Managed.ManagedAdsConnection(dataPath);

			return new AdsConnection(dataPath,
				AdsServerType.Local);
		}

		static public IDbConnection New(string dataPath, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT)
		{
			// Looks up the connection info through the registered factory, then builds the
			// connection through Build, which applies every registered decorator.
			return DbConnectionFactory._instance.Build(
				DbConnectionFactory._instance._GetDatabaseConnectionInfo(dataPath, serverType),
				serverType,
				login,
				password,
				option);
		}

		static public IDbConnection New(string dataPath, AdsServerType serverType)
		{
			return DbConnectionFactory._instance.Build(
				DbConnectionFactory._instance._GetDatabaseConnectionInfo(dataPath, serverType),
				serverType);
		}

		static public IDbManagement NewManagement(string dataPath)
		{
			// The lookup always uses RemoteServer, whatever server type the data path would
			// normally use.
			return DbConnectionFactory._instance.BuildManagement(
				DbConnectionFactory._instance._GetDatabaseConnectionInfo(dataPath, AdsServerType.RemoteServer));
		}

		static public IDbConnection New(Data.DatabaseConnectionInfo connInfo, AdsServerType serverType, string login, string password)
		{
			// Skips the info lookup and builds with the default server option.
			return DbConnectionFactory._instance.Build(connInfo, serverType, login, password);
		}

		static public void BeginEventInfo(string info)
		{
			EventInfo = info;
		}

		static public void EndEventInfo()
		{
			EventInfo = "";
		}

		static public AdsVersion Version
		{
			get
			{
				// Returns a new fixed value of 12.0 on every call.
				return new AdsVersion()
				{
					Major = 12,
					Minor = 0,
					Description = "Ads has died"
				};
			}
		}

		/// <summary>
		/// start pool</summary>
		/// <param name="mainConnection">
		/// verbinding voor creaatie pool</param>
		/// <param name="poolSize">
		/// hoeveelheid connecties in pool, 0 = no pool</param>
		/// <param name="mainInPool">
		/// mainconnection word deel pool</param>
		public static void StartConnectionPool(IDbConnection mainConnection, int poolSize = 0, bool mainInPool = false, bool queued = false, int timeout = 5000, int outsidePoolSize = 0, int outsidePoolTimeout = 1000)
		{
			// Only a pool size of exactly zero selects the pass-through pool. Any other value,
			// including a negative one, builds a real pool.
			if(poolSize != 0)
			{
				if(queued == false)
				{
					pool = new Data.DbConnectionPool(mainConnection, poolSize, mainInPool);
				}
				else
				{
					// Only the queued pool uses outsidePoolSize and both timeouts.
					pool = new Data.QueuedDbConnectionPool(mainConnection, poolSize, mainInPool, outsidePoolSize, timeout, outsidePoolTimeout, "Main");
				}
			}
			else
			{
				pool = new Data.NoDbConnectionPool(mainConnection);
			}
		}

		public static void StopConnectionPool()
		{
			pool?.Close();
		}

		public static IDbConnection GetConnectionFromPool()
		{
			// Requires StartConnectionPool to have run first. Unlike TryGetConnectionFromPool,
			// there is no null check here.
			return pool.Get();
		}

		public static bool TryGetConnectionFromPool(out IDbConnection connection)
		{
			if (pool != null)
			{
				connection = pool.Get();
				return true;
			}

			connection = null;
			return false;
		}

		public static void ReturnToPool(IDbConnection conn)
		{
			// Returns the connection to the pool recorded on the connection itself, which need not
			// be the static pool. If the connection has no pool, nothing happens.
			conn.Pool?.Return(conn);
		}

		public static void ResetConnectionPool()
		{
			var watch = System.Diagnostics.Stopwatch.StartNew();

			if (pool != null)
			{
				try
				{
					// Failures are logged and swallowed, so a timer-driven reset cannot throw out
					// of the Elapsed handler. The duration is logged even when no pool exists.
					pool.Reset();
				}
				catch (Exception ex)
				{
					FTrace.WriteLine("Connectionpool reset failed: " + ex.Message);
				}
			}

			watch.Stop();

			FTrace.WriteLine($"Connectionpool reset executed in {watch.ElapsedMilliseconds} ms.");
		}

		public static void InitializeResetConnectionPoolTimer(int minutes)
		{
			if(minutes > 0)
			{
				FTrace.WriteLine($"Start InitializeResetConnectionPoolTimer (minutes: {minutes})");

				// The interval is in milliseconds, so 5 minutes gives 300000. A value of zero or
				// less starts no timer.
				resetPoolTimer = new System.Timers.Timer(minutes * 60000);
				resetPoolTimer.AutoReset = true;
				// Elapsed runs on a thread-pool thread, so the reset can overlap with pool use on
				// other threads.
				resetPoolTimer.Elapsed += (sender, e) => { ResetConnectionPool(); };
				resetPoolTimer.Start();
			}

		}

		public static void StopResetConnectionPoolTimer()
		{
			if (resetPoolTimer != null)
			{
				// Stops only the timer currently held in resetPoolTimer.
				resetPoolTimer.Stop();
				resetPoolTimer.Dispose();
				resetPoolTimer = null;
				FTrace.WriteLine("ResetConnectionPoolTimer stopped and disposed.");
			}
		}

		public static DbCredentialVersion GetCredentialVersion()
		{
			return GetCredentialVersion(AppDomain.CurrentDomain.BaseDirectory);
		}

		public static DbCredentialVersion GetCredentialVersion(string baseDirectory)
		{
			lock (credentialVersionLock)
			{
				// The version is resolved once per process. Later calls return the cached value
				// even when a different baseDirectory is passed.
				credentialVersion ??= ResolveCredentialVersion(baseDirectory);

				if (!credentialVersionLogged)
				{
					FTrace.WriteLine($"Database credential version: {credentialVersion}");
					credentialVersionLogged = true;
				}

				return credentialVersion.Value;
			}
		}

		public static void ResetCredentialVersionCacheForTests()
		{
			lock (credentialVersionLock)
			{
				credentialVersion = null;
				credentialVersionLogged = false;
				// The password caches are cleared too, so that they are derived again from the
				// next resolved version.
				pass = null;
				_2003pass = null;
			}
		}

		private static DbCredentialVersion ResolveCredentialVersion(string baseDirectory)
		{
			// V3 takes precedence when both marker files exist. With neither file, the version is
			// V1.
			if (File.Exists(Path.Combine(baseDirectory, "v3.pass")))
				return DbCredentialVersion.V3;

			if (File.Exists(Path.Combine(baseDirectory, "v2.pass")))
				return DbCredentialVersion.V2;

			return DbCredentialVersion.V1;
		}

		public static string pass = null;
		public static string GetBriwenPassword()
		{
			// The cache is filled outside the version lock, so two threads may both compute the
			// value. Both compute it from the same cached version.
			if (pass == null)
			{
				pass = GetBriwenPassword(GetCredentialVersion());
			}

			return pass;
		}

		public static string GetBriwenPassword(DbCredentialVersion credentialVersion)
		{
			// Any version other than V3 or V2 falls through to the V1 value.
			if (credentialVersion == DbCredentialVersion.V3)
			{
				return "<PASSWORD_A_V3_PLACEHOLDER>";
			}

			if (credentialVersion == DbCredentialVersion.V2)
			{
				return "<PASSWORD_A_V2_PLACEHOLDER>";
			}

			return "<PASSWORD_A_V1_PLACEHOLDER>";
		}


		public static string _2003pass = null;
		public static string Get2003Password()
		{
			// Cached in the same way as the value returned by GetBriwenPassword, and cleared by
			// ResetCredentialVersionCacheForTests.
			if (_2003pass == null)
			{
				_2003pass = Get2003Password(GetCredentialVersion());
			}

			return _2003pass;
		}

		public static string Get2003Password(DbCredentialVersion credentialVersion)
		{
			if (credentialVersion == DbCredentialVersion.V3)
			{
				return "<PASSWORD_B_V3_PLACEHOLDER>";
			}

			if (credentialVersion == DbCredentialVersion.V2)
			{
				return "<PASSWORD_B_V2_PLACEHOLDER>";
			}

			return "<PASSWORD_B_V1_PLACEHOLDER>";
		}

		/// <summary>
		/// Signature used by CreateConnection1. It has no server option parameter.
		/// </summary>
		public delegate IDbConnection CreateAdsConnection1(string dataPath, AdsServerType serverType, string login, string password);
		public delegate IDbConnection CreateAdsConnection2(string dataPath, AdsServerType serverType);

		/// <summary>
		/// Carries the table whose record was committed to RecordCommitted handlers.
		/// </summary>
		public class RecordCommittedEventArgs : EventArgs
		{
			private DbTable table;

			public RecordCommittedEventArgs(DbTable table)
			{
				this.table = table;
			}

			public DbTable Table
			{
				get
				{
					return table;
				}
			}
		}

		public delegate void RecordCommittedEventHandler(object sender, RecordCommittedEventArgs e);
	}
}
