using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Pelvirel.Data.Postgres.DatabaseAccess;
using Pelvirel.Data.Postgres.Entity;
using Npgsql.Internal;
using System;
using System.IO;
using System.Threading;
using Pelvirel.Framework.Core.Legacy.Diagnostics;
using Config = Pelvirel.Data.Postgres.Entity.Configuration;

namespace Pelvirel.Postgres;

/// <summary>
/// Verantwoordelijk voor het opbouwen van connecties, groepen connecties, etc.
/// 
/// Naam PostgresConnectionFactory in plaats van conform AA zoals PostgresDbConnectionFactory
/// omdat er ook een PostgresDbConnectionFactory in het model cs project staat. En gebruik
/// ook in BU komt dat voor, waardoor de namespace gemixed wordt.
/// 
/// </summary>
public class PostgresConnectionFactory : DbConnectionFactory
{
	/// <summary>
	/// When set, the meta database is built from this ini spec; when null, it is built from the
	/// connection alone.
	/// </summary>
	internal IniFileSpec FSSYSTEM;

	/// <summary>
	/// Process-wide switch: when true, every Postgres connection reads its metadata from the
	/// database itself, whatever the connection info says.
	/// </summary>
	public static bool UseUnknownDatabase;

	/// <summary>
	/// Without credentials this passes null login and password, so a local server type leads to a
	/// file-based connection.
	/// </summary>
	protected override IDbConnection _Build(Data.DatabaseConnectionInfo connectionInfo,
		AdsServerType serverType)
	{
		// We hebben geen login en password.
		return Build(connectionInfo, serverType, null, null, 0);
	}

	/// <summary>
	/// The test database is initialized before the connection is built on it.
	/// </summary>
	internal PostgresConnection ConnectTest(Data.Meta.Database testDatabase)
	{
		testDatabase.Initialize();
		return new PostgresConnection(testDatabase);
	}

	protected override IDbConnection _Build(Data.DatabaseConnectionInfo connectionInfo, AdsServerType serverType,
		string? login, string? password, AdsServerOption option = AdsServerOption.Local)
	{
		// Only a local request without a login stays file-based; supplying a login always leads to
		// Postgres.
		if ((serverType == AdsServerType.ADS_LOCAL_SERVER) && (login == null))
			return new AdsConnection(connectionInfo.DataPath, serverType);

		// Voor postgres wordt altijd het remote server type gebruikt.
		serverType = AdsServerType.ADS_REMOTE_SERVER;

		// The login is lowercased because unquoted role names are folded to lower case on the
		// server; a null login stays null.
		var con = new PostgresConnection(new UnknownDatabase(connectionInfo), serverType, login?.ToLower(), password);
        // Metadata comes either from the live database or from a built meta database; exactly one
        // of these is applied before the connection is returned.
        if (connectionInfo.MetaFromDatabase || UseUnknownDatabase)
        {
            con.SetPostgresDbMetaDatabase();
		}
		else
        {
            // With an ini spec, its options drive the meta database build; without one, defaults
            // from the connection are used.
            var metaDatabase = FSSYSTEM == null ?
                Data.Meta.MetaDatabaseFactory.BuildMetaDatabase(con) :
                Data.Meta.MetaDatabaseFactory.BuildMetaDatabase(Data.Meta.MetaDatabaseOptions.Create(FSSYSTEM, con));
            con.ChangeMetaDatabase(metaDatabase);
        }

		return con;
	}

	protected override IDbConnection _BuildLocal(Data.DatabaseConnectionInfo connectionInfo)
	{
		return new AdsConnection(connectionInfo.DataPath, AdsServerType.ADS_LOCAL_SERVER);
	}

	public override IDbDictionary NewDictionary(string connectionPath)
	{
		throw new NotImplementedException();
	}

	public override void SetupDiagnoseConnection()
	{
		FTrace.WriteLine("WARNING: postgres ondersteunt nog niet de diagnose connection.");
	}

	public override void SetupLogConnection()
	{
		FTrace.WriteLine("WARNING: postgres ondersteunt nog niet de log connection.");
	}

	public override void SetupStatisticsConnection()
	{
		FTrace.WriteLine("WARNING: postgres ondersteunt nog niet de statistics connection.");
	}

	public override IDbManagement BuildManagement(Data.DatabaseConnectionInfo connectionInfo)
	{
		// The management connection always uses the stored application password, never the
		// caller's login.
		var dbconn = PostgresDbConnection.CreateManagementConnection(connectionInfo.Server, connectionInfo.Database, connectionInfo.Port, DbConnection.GetBriwenPassword());
		// Opened here, so callers receive a connection that is ready for queries.
		dbconn.Open();
		return new PostgresManagement(dbconn);
	}

    internal override Data.DatabaseConnectionInfo _GetDatabaseConnectionInfo(string dataPath, AdsServerType serverType)
    {
        // A data path ending in the dictionary file name is cut back to its folder, e.g.
        // "C:\data\pelvirel.add" becomes "C:\data\". The check ignores case.
        if (dataPath.EndsWith("pelvirel.add", StringComparison.InvariantCultureIgnoreCase))
        {
            dataPath = dataPath.Substring(0, dataPath.Length - "pelvirel.add".Length);
        }
		return Data.DatabaseConnectionInfo.BuildFromDataPath(dataPath, true, true, 10000);
	}

	protected override void _AllowDbOperationsOnThisThread()
	{
		// Only the thread recorded here may run table operations; the value is shared across all
		// tables.
		PostgresDbTable.DbOperationsAllowedOnThisThreadId = Thread.CurrentThread.ManagedThreadId;
	}

	protected override void _DisallowDbOperationsOnThisThread()
	{
		// Zero marks that no thread is allowed, since managed thread ids are never zero.
		PostgresDbTable.DbOperationsAllowedOnThisThreadId = 0;
	}

	internal override void InitializeEntityFramework(Func<IDbConnection> getMainConnection)
	{
		// Every context creation calls the delegate again, so it gets the current main connection
		// rather than one captured earlier.
		Config.Configure(() => new MainApplicationDbConnection(getMainConnection(), false));
	}
}
