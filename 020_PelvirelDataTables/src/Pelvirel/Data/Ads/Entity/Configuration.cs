using System;
using Pelvirel.DependencyInjection;
using Pelvirel.Diagnostics;
using Pelvirel.Text;
using System.Security.Authentication;

namespace Pelvirel.Data.Ads.Entity;

public static class Configuration
{
    /// <summary>
    /// Configures the Entity Framework provider with the provided data path and server type. The provider will be
    /// initialized with the given parameters and used for all subsequent Entity Framework operations until changed.
    /// </summary>
    /// <remarks>This method sets the global provider for Entity Framework operations, affecting all
    /// database interactions that use the Entity Framework within the application domain. Call this method once,
    /// typically during application startup.</remarks>
    /// <param name="dataPath">The file system path to the database or data store that the Entity Framework provider will use.</param>
    /// <param name="serverType">The type of server or database engine to be used by the Entity Framework provider. Determines how connections
    /// and queries are handled.</param>
    public static void Configure(string dataPath, AdsServerType serverType)
    {
        // Replaces the global provider, so every later entity operation in the application domain
        // uses this data path and server type until Configure is called again.
        Pelvirel.Data.Entities.Configuration.Set(new Config(dataPath, serverType));
    }

    /// <summary>
    /// Configures the default Entity Framework used by the application and all subsequent commands using the 
    /// provided connection settings. The provider will be initialized with the given parameters 
    /// and used for all subsequent Entity Framework operations until changed.
    /// </summary>
    /// <remarks>This method sets the global provider for Entity Framework operations, affecting all
    /// database interactions that use the Entity Framework within the application domain. Call this method once, 
    /// typically during application startup.</remarks>
    /// <param name="connection">Callback function that returns a connection to the database containing the data.</param>
    public static void Configure(Func<IDbConnection> connection)
    {
        // Stores the factory rather than a connection, so each use can obtain its own connection
        // from the callback; the last Configure call wins over either overload.
        Pelvirel.Data.Entities.Configuration.Set(new Config(connection));
    }


}
