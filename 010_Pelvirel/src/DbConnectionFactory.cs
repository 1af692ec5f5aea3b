/*
 * Abstract factory with a single process-wide instance, set through SetFactory. Subclasses supply
 * the raw connection builders, the connection-info lookup, the diagnostic setup and the per-thread
 * permission hooks. The public Build overloads pass each new connection through the decorator
 * list. The static helpers forward to the current instance, so they fail until a factory has been
 * set.
 */
using Pelvirel.Data;
using Pelvirel.Diagnostics;
using Pelvirel.Domein;
using Pelvirel.Server;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Pelvirel
{
	public abstract class DbConnectionFactory
	{
		/// <summary>
		/// When set, this replaces the fixed default returned by GetApplicationID.
		/// </summary>
		public static Func<string> GetApplicationIDOverride;

		/// <summary>
		/// Null until SetFactory is called. Every static forwarding method dereferences it.
		/// </summary>
		internal static DbConnectionFactory _instance;

		/// <summary>
		/// Returns an undecorated connection. Callers go through Build so that the decorators are
		/// applied.
		/// </summary>
		protected abstract IDbConnection _Build(Data.DatabaseConnectionInfo connectionInfo, AdsServerType serverType);
		protected abstract IDbConnection _Build(Data.DatabaseConnectionInfo connectionInfo, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT);
		protected abstract IDbConnection _BuildLocal(Data.DatabaseConnectionInfo connectionInfo);
		public abstract void SetupDiagnoseConnection();
		public abstract void SetupLogConnection();
		public abstract void SetupStatisticsConnection();
		public abstract IDbDictionary NewDictionary(string connectionPath);
		public abstract IDbManagement BuildManagement(Data.DatabaseConnectionInfo connectionInfo);
		internal abstract Data.DatabaseConnectionInfo _GetDatabaseConnectionInfo(string dataPath, AdsServerType serverType);
		protected abstract void _AllowDbOperationsOnThisThread();
		protected abstract void _DisallowDbOperationsOnThisThread();
		internal abstract void InitializeEntityFramework(Func<IDbConnection> getMainConnection);

		public static void SetFactory(DbConnectionFactory factory)
		{
			_instance = factory;
		}

		/// <summary>
		/// Returns false while no factory is set, and for any factory whose type does not derive
		/// from T.
		/// </summary>
		public static bool IsFactoryOfType<T>() where T : DbConnectionFactory
		{
			return _instance as T != null;
		}

		public IDbConnection Build(Data.DatabaseConnectionInfo connectionInfo, AdsServerType serverType)
		{
			return Decorate(_Build(connectionInfo, serverType));
		}

		public IDbConnection Build(Data.DatabaseConnectionInfo connectionInfo, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT)
		{
			return Decorate(_Build(connectionInfo, serverType, login, password, option));
		}

		/// <summary>
		/// Unlike Build, this does not pass the connection through the decorators.
		/// </summary>
		public IDbConnection BuildLocal(Data.DatabaseConnectionInfo connectionInfo)
		{
			return _BuildLocal(connectionInfo);
		}

		/// <summary>
		/// The decorators belong to this factory instance and are applied in the order they were
		/// added, so the last one added becomes the outermost wrapper. For example, adding A and
		/// then B yields B(A(conn)).
		/// </summary>
		private List<Func<IDbConnection, IDbConnection>> decorators = new List<Func<IDbConnection, IDbConnection>>(1);

		private IDbConnection Decorate(IDbConnection conn)
		{
			IDbConnection result = conn;

			foreach (Func<IDbConnection, IDbConnection> dec in decorators)
			{
				result = dec(result);
			}

			return result;
		}

		/// <summary>
		/// Overhead mag gemeten worden. Het moet dan een keuze zijn voor de developer op
		/// het juiste tijdstip. Zelfde geldt voor logging debug of statistic.
		/// </summary>
		public void SetupDebugConnection()
		{
			// Each call adds another layer, so calling it twice wraps every new connection twice.
			// Connections built earlier are not affected.
			decorators.Add(conn => new Pelvirel.Diagnostics.DbDebugConnection(conn));
		}


		public static Pelvirel.Data.DatabaseConnectionInfo GetDatabaseConnectionInfo(string dataPath, AdsServerType serverType)
		{
			return _instance._GetDatabaseConnectionInfo(dataPath, serverType);
		}

		public static void AllowDbOperationsOnThisThread()
		{
			_instance._AllowDbOperationsOnThisThread();
		}

		public static void DisallowDbOperationsOnThisThread()
		{
			_instance._DisallowDbOperationsOnThisThread();
		}

		// Deze methode waardes overeenkomstig met de connectiedatabaseaddin (Pelvirel.connectiedatabaseaddin)
		public static string GetApplicationID()
		{
			// The override is consulted on every call, not cached.
			if(GetApplicationIDOverride != null)
			{
				return GetApplicationIDOverride();
			}

			return "fs_webshop";
		}
	}
}
