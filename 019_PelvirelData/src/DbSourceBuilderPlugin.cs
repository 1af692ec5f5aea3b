using Npgsql;

namespace Pelvirel.Data;

/// <summary>
/// A step that configures the Npgsql data source of a database (type mappings and the like).
/// </summary>
public class DbSourceBuilderPlugin
{
    private readonly Action<NpgsqlDataSourceBuilder> initialize;

    public DbSourceBuilderPlugin(Action<NpgsqlDataSourceBuilder> initialize)
    {
        this.initialize = initialize;
    }

    public void Initialize(NpgsqlDataSourceBuilder builder) => initialize(builder);
}

public class DbSourceBuilderPlugins
{
    private readonly List<DbSourceBuilderPlugin> plugins = new();

    public bool HasPlugins => plugins.Count > 0;

    public void Add(DbSourceBuilderPlugin plugin) => plugins.Add(plugin);

    public void Initialize(NpgsqlDataSourceBuilder builder)
    {
        foreach (var plugin in plugins)
        {
            plugin.Initialize(builder);
        }
    }
}
