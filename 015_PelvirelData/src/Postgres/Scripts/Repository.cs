using System.Reflection;

namespace Pelvirel.Data.Postgres.Scripts;

/// <summary>
/// The SQL scripts shipped in this assembly (Postgres/Scripts/*.sql, embedded): the functions
/// every database needs, installed in file-name order, and the named scripts the code runs.
/// </summary>
internal static class Repository
{
    private const string Prefix = "Pelvirel.Data.Postgres.Scripts.";

    /// <summary>
    /// The scripts whose names start with "Default", in name order.
    /// </summary>
    public static IEnumerable<string> GetDefaultScripts()
    {
        var assembly = typeof(Repository).Assembly;
        return assembly.GetManifestResourceNames()
            .Where(n => n.StartsWith(Prefix + "Default", StringComparison.Ordinal) && n.EndsWith(".sql", StringComparison.Ordinal))
            .OrderBy(n => n, StringComparer.Ordinal)
            .Select(n => Read(assembly, n))
            .ToList();
    }

    /// <summary>
    /// The script Postgres/Scripts/{name}.sql.
    /// </summary>
    public static string GetScript(string name)
    {
        var assembly = typeof(Repository).Assembly;
        string resource = Prefix + name + ".sql";
        if (assembly.GetManifestResourceInfo(resource) == null)
        {
            throw new ArgumentException($"Script '{name}' does not exist.", nameof(name));
        }

        return Read(assembly, resource);
    }

    private static string Read(Assembly assembly, string resource)
    {
        using var stream = assembly.GetManifestResourceStream(resource);
        using var reader = new StreamReader(stream);
        return reader.ReadToEnd();
    }
}
