using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Entities;

/// <summary>
/// The entity layer's global settings: the backend provider (set by Postgres.Entity.Configuration
/// or the ADS configuration) and the data dictionary the entity model is built from.
/// </summary>
public static class Configuration
{
    private static IEntityFrameworkProvider _provider;
    private static Func<Database> _getDictionary;
    private static Database _dictionary;

    internal static IEntityFrameworkProvider Get()
        => _provider ?? throw new InvalidOperationException("Entity framework provider is not configured.");

    internal static void Set(IEntityFrameworkProvider provider)
        => _provider = provider;

    /// <summary>
    /// Builds the dictionary on first use; setting it again makes the next use build it anew.
    /// </summary>
    public static Func<Database> GetDictionary
    {
        get => _getDictionary;
        set
        {
            _getDictionary = value;
            _dictionary = null;
        }
    }

    public static Database Dictionary
        => _dictionary ??= _getDictionary?.Invoke() ?? throw new InvalidOperationException("Entity dictionary is not configured.");

    public static bool IsPostgres() => Get().IsPostgres();
}
