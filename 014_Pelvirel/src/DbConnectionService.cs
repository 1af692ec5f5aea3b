using System;
using System.IO;
using System.Data;
using Pelvirel.Data;
using Pelvirel.Data.Entities;
using Pelvirel.Framework.Core.Legacy;
using Pelvirel.Data.Meta;
using Pelvirel.Postgres;
using Pelvirel.Data.Postgres;

namespace Pelvirel
{
	public static class DbConnectionService
	{
		public static string DataPathUnitTesting = null;
		
		/// <summary>
		/// Set only by IsPostgres(string) and read by the pooling members, so pooling stays off
		/// until that check has returned true.
		/// </summary>
		private static bool isPostgres;
		private static DbConnectionType ConnectionType { get; set; }

		/// <summary>
		/// Installs the Postgres factory, then runs the setup matching the type stored by
		/// SetDbConnectionType, so that must be called first; any other type gets no extra setup.
		/// </summary>
		public static void SetDbConnectionFactory(string dataPath)
		{
			DbConnectionFactory.SetFactory(new PostgresConnectionFactory());
			switch (ConnectionType)
			{
			case DbConnectionType.Diagnostics:
				DbConnectionFactory._instance.SetupDiagnoseConnection();
				break;

			case DbConnectionType.Log:
				DbConnectionFactory._instance.SetupLogConnection();
				break;

			case DbConnectionType.Statistics:
				DbConnectionFactory._instance.SetupStatisticsConnection();
				break;

			case DbConnectionType.Debug:
				DbConnectionFactory._instance.SetupDebugConnection();
				break;
			}
		}

		public static bool IsPostgres()
		{
			return DbConnectionFactory.IsFactoryOfType<PostgresConnectionFactory>();
		}

		/// <summary>
		/// True only for a path without extension that holds a postgres.txt found within the 3000
		/// timeout; "db.add" returns false with no file check.
		/// </summary>
		public static bool IsPostgres(string dataPath)
		{
			bool b = (!Path.HasExtension(dataPath) && Pelvirel.IO.File.FileExistsTimeout(dataPath.AddBackSlash() + "postgres.txt", 3000, false));
			isPostgres = b;
			return b;
		}

		public static void SetDbConnectionType(DbConnectionType type)
		{
			ConnectionType = type;
		}

		/// <summary>
		/// Opening and closing the file proves it is readable; FileNotFoundException falls back to
		/// File.Exists, while directory, IO and unsupported-path errors give false and other
		/// exceptions propagate.
		/// </summary>
		private static bool CheckFileExists(string path)
		{
			try
			{
				System.IO.File.OpenRead(path).Close();
				return true;
			}
			catch (FileNotFoundException)
			{
				return System.IO.File.Exists(path);
			}
			catch (DirectoryNotFoundException)
			{
				return false;
			}
			catch (IOException)
			{
				return false;
			}
			catch (NotSupportedException)
			{
				return false;
			}
		}

		public static void AllowConnectionPooling()
		{
			if (isPostgres)
			{
				PostgresDbConnection.Pooling = true;
			}
		}

		public static bool ConnectionPoolingEnabled
		{
			get
			{
				return (isPostgres && PostgresDbConnection.Pooling);
			}
		}

		public static void SetApplicationName(string name)
		{
			PostgresDbConnection.ApplicationName = name;
		}

		public static DatabaseConnectionInfo GetDatabaseConnectionInfo(string dataPath)
		{
			return new PostgresConnectionFactory()._GetDatabaseConnectionInfo(dataPath, AdsServerType.PostgreSQL);
		}

		public static void InitializeEntityFramework(Func<IDbConnection> getMainConnection)
		{
			DbConnectionFactory._instance.InitializeEntityFramework(getMainConnection);
			// The lambda calls getMainConnection on every invocation, so each dictionary build
			// uses whatever connection that delegate returns then.
			Configuration.GetDictionary = () =>
			{
				return MetaDatabaseFactory.BuildMetaDatabase(getMainConnection());
			};
		}
	}

	internal class Fake
	{
		public Fake()
		{
		}
	}
}
