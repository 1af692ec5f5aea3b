/*
 * Gathers assemblies, from explicit options and from file-name patterns, and hands each public
 * type in them to every registered consumer. Once all types are handed out, each consumer receives
 * a completion call. It runs once, when the host starts, through the lifecycle hooks. Anything
 * added after that first run is never scanned.
 */
using Pelvirel.DependencyInjection;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;

using System.Reflection;

namespace Pelvirel.Framework.Server.Runtime.Discovery;

internal sealed class TypeDiscoveryCatalog : IHostedLifecycleService
{
    /// <summary>
    /// Set before any work, so a run that throws part way is not retried by later calls.
    /// </summary>
    private bool _executed;
    /// <summary>
    /// Sets drop duplicate assemblies and consumers, but their iteration order is not guaranteed,
    /// so consumers must not rely on the order of calls.
    /// </summary>
    private readonly HashSet<Assembly> _assemblies = [];
    private readonly HashSet<ITypeConsumer> _consumers = [];
    private readonly List<string> _assemblyNamePatterns = [];

    public TypeDiscoveryCatalog(IOptions<TypeDiscoveryOptions> options)
    {
        AddAssemblies(options.Value.Assemblies);
        AddAssemblyNamePattern([.. options.Value.AssemblyNamePatterns]);
    }

    public void AddAssemblies(IEnumerable<Assembly> assemblies)
    {
        foreach (Assembly assembly in assemblies)
            _assemblies.Add(assembly);
    }

    public void AddAssemblyNamePattern(params string[] patterns)
    {
        _assemblyNamePatterns.AddRange(patterns);
    }

    public void Register(ITypeConsumer consumer)
        => _consumers.Add(consumer);

    public void Execute()
    {
        if (_executed)
            return;

        _executed = true;

        // Pattern matches are merged into the explicit assemblies first; an assembly found both
        // ways is scanned once.
        LoadAssemblies();

        foreach (Assembly a in _assemblies)
        {
            foreach (Type t in SafeGetTypes(a))
            {
                foreach (ITypeConsumer c in _consumers)
                    c.OnDiscoveredType(t);
            }
        }

        foreach (ITypeConsumer c in _consumers)
            c.OnDiscoveryCompleted();
    }

    void LoadAssemblies()
    {
        foreach (string pattern in _assemblyNamePatterns)
        {
            IEnumerable<Assembly> assemblies = AssemblyLoader.LoadAssemblies(pattern);
            foreach (Assembly assembly in assemblies)
                _assemblies.Add(assembly);
        }
    }

    /// <summary>
    /// When exported types cannot be read, falls back to all visible types, then to the subset that
    /// did load, dropping the null entries for types that failed; other exceptions still propagate.
    /// </summary>
    private static IEnumerable<Type> SafeGetTypes(Assembly a)
    {
        try
        {
            return a.GetExportedTypes();
        }
        catch (Exception e) when (e is ReflectionTypeLoadException or TypeLoadException or FileNotFoundException or FileLoadException)
        {
            try
            {
                return a.GetTypes().Where(t => t.IsVisible);
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.OfType<Type>().Where(t => t.IsVisible);
            }
        }
    }

    /// <summary>
    /// Discovery runs in StartingAsync, which the host calls before StartAsync on its hosted
    /// services, so consumers are filled before those services start; the other hooks do nothing.
    /// </summary>
    public Task StartingAsync(CancellationToken cancellationToken)
    {
        Execute();
        return Task.CompletedTask;
    }

    public Task StartedAsync(CancellationToken cancellationToken) => Task.CompletedTask;

    public Task StoppingAsync(CancellationToken cancellationToken) => Task.CompletedTask;

    public Task StoppedAsync(CancellationToken cancellationToken) => Task.CompletedTask;

    public Task StartAsync(CancellationToken cancellationToken) => Task.CompletedTask;

    public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
}
