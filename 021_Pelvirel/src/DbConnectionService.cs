/*
 * Installs a Postgres connection factory and runs a setup on it chosen by a stored connection
 * type. It also detects Postgres from a marker file in a data directory and sets pooling and the
 * application name on the Postgres connection. SetDbConnectionType must run before
 * SetDbConnectionFactory for the switch to see the chosen type. IsPostgres(string) must run before
 * AllowConnectionPooling, which reads the flag it stores.
 */
using System;
using System.IO;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using PostgresConnectionFactory = Pelvirel.Postgres.PostgresConnectionFactory;

namespace Pelvirel
{
    public static class DbConnectionService
    {
        public static string DataPathUnitTesting;
        /// <summary>
        /// Written only by IsPostgres(string), so it stays false until that runs and pooling calls
        /// do nothing.
        /// </summary>
        static bool isPostgres;

        static DbConnectionType ConnectionType { get; set; }

        public static void SetDbConnectionFactory(string dataPath)
        {
            // The factory is replaced on every call, and the type-specific setup then runs on the
            // new instance; a type with no case gets no extra setup.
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

        public static bool IsPostgres(string dataPath)
        {
            // A path with an extension yields false without touching the disk; otherwise a
            // postgres.txt marker, appended after AddBackSlash, decides, with 3000 passed as the
            // timeout.
            bool postgres = Path.HasExtension(dataPath) == false
                            && IO.File.FileExistsTimeout(dataPath.AddBackSlash() + "postgres.txt", 3000, false);
            isPostgres = postgres;
            return postgres;
        }

		public static void SetDbConnectionType(DbConnectionType type)
		{
			ConnectionType = type;
		}

		/// <summary>
		/// A successful open for reading proves the file exists. On FileNotFoundException it falls
		/// back to File.Exists, the other listed errors give false, and any other exception
		/// propagates.
		/// </summary>
		static bool CheckFileExists(string path)
        {
            try
            {
                File.OpenRead(path).Close();
                return true;
            }

            catch (FileNotFoundException)
            {
                return File.Exists(path);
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
            // True only when detection found Postgres and pooling is also on.
            get => isPostgres && PostgresDbConnection.Pooling;
        }

        public static void SetApplicationName(string name)
        {
            PostgresDbConnection.ApplicationName = name;
        }

		public static void InitializeEntityFramework(Func<IDbConnection> getMainConnection)
		{
			DbConnectionFactory._instance.InitializeEntityFramework(getMainConnection);
			// The delegate calls getMainConnection again each time the dictionary is built.
			Pelvirel.Data.Entities.Configuration.GetDictionary = () => MetaDatabaseFactory.BuildMetaDatabase(getMainConnection());
		}
	}

    class Fake
    {
        public Fake()
        {
        }
    }
}
