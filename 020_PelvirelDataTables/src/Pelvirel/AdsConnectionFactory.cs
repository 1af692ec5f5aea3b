/*
 * Builds ADS-backed connections, management objects and dictionaries for the generic
 * DbConnectionFactory, and hands diagnose, log and statistics setup to the matching ADS classes.
 * Every connection overload creates an AdsConnection on connectionInfo.DataPath, and _BuildLocal
 * fixes the server type to local. The thread allow and disallow hooks do nothing for this
 * database.
 */
using Pelvirel.Data;
using Pelvirel.Data.Ads.Entity;
using Pelvirel.Diagnostics;
using System;
using System.Data;

namespace Pelvirel
{
    internal class AdsConnectionFactory : DbConnectionFactory
    {

        protected override IDbConnection _Build(DatabaseConnectionInfo connectionInfo, AdsServerType serverType)
        {
            // No login is given, so the connection uses null credentials and the default option.
            return new AdsConnection(connectionInfo.DataPath, serverType);
        }

        protected override IDbConnection _Build(DatabaseConnectionInfo connectionInfo, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT)
        {
            return new AdsConnection(connectionInfo.DataPath, serverType, login, password, option);
        }

        protected override IDbConnection _BuildLocal(DatabaseConnectionInfo connectionInfo)
        {
            return new AdsConnection(connectionInfo.DataPath, AdsServerType.LocalServer);
        }


        public override IDbManagement BuildManagement(DatabaseConnectionInfo connectionInfo)
        {
            // Management always logs in as ADSSYS, with the password that
            // DbConnection.GetBriwenPassword supplies.
            return new AdsManagement(connectionInfo.DataPath, "ADSSYS", DbConnection.GetBriwenPassword());
        }

        public override IDbDictionary NewDictionary(string connectionPath)
        {
            return new AdsDictionary(connectionPath);
        }

        public override void SetupDiagnoseConnection()
        {
            AdsDiagnoseConnection.Setup();
        }

        public override void SetupLogConnection()
        {
            AdsLogConnection.Setup();
        }

        public override void SetupStatisticsConnection()
        {
            AdsStatisticsConnection.Setup();
        }

        internal override DatabaseConnectionInfo _GetDatabaseConnectionInfo(string dataPath, AdsServerType serverType)
        {
            // The remote flag is true only for RemoteServer; every other server type is passed as
            // false.
            return DatabaseConnectionInfo.BuildFromDataPath(dataPath, serverType == AdsServerType.RemoteServer, false, 0);
        }

        protected override void _AllowDbOperationsOnThisThread()
        {

        }

        protected override void _DisallowDbOperationsOnThisThread()
        {

        }

        /// <summary>
        /// Initializes the Entity Framework setup
        /// </summary>
        /// <param name="getMainConnection"></param>
        internal override void InitializeEntityFramework(Func<IDbConnection> getMainConnection)
        {
            // Call setup om configuratie settings te doen
            Configuration.Configure(getMainConnection);
        }
    }
}
