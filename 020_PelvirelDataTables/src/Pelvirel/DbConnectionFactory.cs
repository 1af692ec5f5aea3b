/*
 * Abstract factory behind DbConnection. A static instance, by default an AdsConnectionFactory and
 * replaceable through SetFactory, resolves data paths to connection info and builds connections,
 * management objects and dictionaries. Both Build overloads pass the concrete _Build result
 * through the registered decorator list, while BuildLocal does not. Static helpers forward path
 * resolution and per-thread permission calls to the current instance.
 */
using System;
using System.Collections.Generic;
using Pelvirel.Data;

namespace Pelvirel;

public abstract class DbConnectionFactory
{
    /// <summary>
    /// This instance is shared by every static helper here and by DbConnection, so SetFactory
    /// affects all connections built afterwards.
    /// </summary>
    internal static DbConnectionFactory _instance = new AdsConnectionFactory();

    public static void SetFactory(DbConnectionFactory factory)
    {
        _instance = factory;
    }

    public static bool IsFactoryOfType<T>() where T : DbConnectionFactory
    {
        return _instance as T != null;
    }

    /// <summary>
    /// Decorators are applied in registration order, so the first one added wraps the raw
    /// connection and the last one added is outermost.
    /// </summary>
    List<Func<IDbConnection, IDbConnection>> decorators = new List<Func<IDbConnection, IDbConnection>>(1);

    public IDbConnection Build(DatabaseConnectionInfo connectionInfo, AdsServerType serverType)
    {
        return Decorate(_Build(connectionInfo, serverType));
    }
    public IDbConnection Build(DatabaseConnectionInfo connectionInfo, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT)
    {
        return Decorate(_Build(connectionInfo, serverType, login, password, option));
    }
    public IDbConnection BuildLocal(DatabaseConnectionInfo connectionInfo)
    {
        return _BuildLocal(connectionInfo);
    }

    IDbConnection Decorate(IDbConnection conn)
    {
        IDbConnection result = conn;
        foreach (var decorate in decorators)
        {
            // For example, after two SetupDebugConnection calls the result is a debug wrapper
            // around a debug wrapper around the built connection.
            result = decorate(result);
        }
        return result;
    }

    public void SetupDebugConnection()
    {
        // Each call adds another layer. It affects only this factory instance and only connections
        // built afterwards.
        decorators.Add(conn => new Diagnostics.DbDebugConnection(conn));
    }

    protected abstract IDbConnection _Build(DatabaseConnectionInfo connectionInfo, AdsServerType serverType);
    protected abstract IDbConnection _Build(DatabaseConnectionInfo connectionInfo, AdsServerType serverType, string login, string password, AdsServerOption option = AdsServerOption.ADS_DEFAULT);
    protected abstract IDbConnection _BuildLocal(DatabaseConnectionInfo connectionInfo);

    public abstract void SetupDiagnoseConnection();

    public abstract void SetupLogConnection();

    public abstract void SetupStatisticsConnection();

    public abstract IDbDictionary NewDictionary(string connectionPath);

    public abstract IDbManagement BuildManagement(DatabaseConnectionInfo connectionInfo);

    internal abstract Data.DatabaseConnectionInfo _GetDatabaseConnectionInfo(string dataPath, AdsServerType serverType);    

    protected abstract void _AllowDbOperationsOnThisThread();

    protected abstract void _DisallowDbOperationsOnThisThread();

    public static DatabaseConnectionInfo GetDatabaseConnectionInfo(string dataPath, AdsServerType serverType)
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

    public static Func<string> GetApplicationIDOverride = null;

    /// <summary>
    /// A set override wins; otherwise a fixed application name is returned.
    /// </summary>
    public static string GetApplicationID()
    {
        if (GetApplicationIDOverride != null)
            return GetApplicationIDOverride();
        var appName = "fs_webshop";
        return appName;
    }

    internal abstract void InitializeEntityFramework(Func<IDbConnection> getMainConnection);
       
}
