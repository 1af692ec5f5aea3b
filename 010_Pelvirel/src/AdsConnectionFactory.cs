/*
 * Builds AdsConnection objects for the shared DbConnectionFactory base. Each build overload takes
 * only the DataPath from the connection info. The overloads differ in the server type and
 * credentials they pass on. Management and dictionary creation throw not-supported. The diagnose,
 * log and statistics setup hooks do nothing, and so do the per-thread allow and disallow hooks.
 * Entity Framework setup is handed to the ADS entity configuration with the caller's
 * main-connection getter.
 */
using System;
using System.Runtime.CompilerServices;

namespace Pelvirel
{
	/// <summary>
	/// Deze class zorgt voor het gemak om een connectie te bouwen met de database.
	/// </summary>
	internal class AdsConnectionFactory : DbConnectionFactory
	{
		protected override IDbConnection _Build(Data.DatabaseConnectionInfo connectionInfo, AdsServerType serverType)
		{
			// This two-argument constructor connects with a null login and password.
			return new AdsConnection(connectionInfo.DataPath, serverType);
		}

		protected override IDbConnection _Build(Data.DatabaseConnectionInfo connectionInfo, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT)
		{
			return new AdsConnection(connectionInfo.DataPath, serverType, login, password, option);
		}

		protected override IDbConnection _BuildLocal(Data.DatabaseConnectionInfo connectionInfo)
		{
			// The local build always forces LocalServer, whatever type the connection info was
			// built for.
			return new AdsConnection(connectionInfo.DataPath, AdsServerType.LocalServer);
		}

		public override IDbManagement BuildManagement(Data.DatabaseConnectionInfo connectionInfo)
		{
			throw new AdvantageDatabaseServerIsNotSupportedException();
		}

		public override IDbDictionary NewDictionary(string connectionPath)
		{
            throw new AdvantageDatabaseServerIsNotSupportedException();
        }

		public override void SetupDiagnoseConnection()
		{
		}

		public override void SetupLogConnection()
		{
		}

		public override void SetupStatisticsConnection()
		{
		}



		internal override Data.DatabaseConnectionInfo _GetDatabaseConnectionInfo(string dataPath, AdsServerType serverType)
		{
			// The remote flag is true only for RemoteServer, so LocalServer and any other type are
			// treated as not remote.
			return Data.DatabaseConnectionInfo.BuildFromDataPath(dataPath, serverType == AdsServerType.RemoteServer, false, 0);
		}

        protected override void _AllowDbOperationsOnThisThread()
        {
        }

        protected override void _DisallowDbOperationsOnThisThread()
        {
		}

        internal override void InitializeEntityFramework(Func<IDbConnection> getMainConnection)
        {
            Data.Ads.Entity.Configuration.Configure(getMainConnection);
        }
    }
}
