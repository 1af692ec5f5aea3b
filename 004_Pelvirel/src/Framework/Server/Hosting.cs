using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using Pelvirel.Contracts;
using Pelvirel.Framework.Server.Core;
using Pelvirel.Framework.Server.Composition;
using static Pelvirel.Framework.Server.Abstractions.Hosting;
using Pelvirel.Framework.Server.Extensions;
using Pelvirel.Framework.Server.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;

namespace Pelvirel.Framework.Server;

public static class Hosting
{
    /// <summary>
    /// The resolver is held in a static field so every container gets the same delegate instance.
    /// </summary>
    private static readonly Rules.UnknownServiceResolver _contractsNamespaceResolver = ResolveContractsNamespaceService;
    /// <summary>
    /// Misses are cached as null, so a contract with no implementation is searched for only once
    /// per process.
    /// </summary>
    private static readonly ConcurrentDictionary<Type, Type?> ContractImplementationCache = new();

    /// <summary>
    /// Unregistered concrete classes resolve directly, and unknown contract interfaces fall back to
    /// the naming-convention lookup below.
    /// </summary>
    private static Rules WithContractsNamespaceFallback(Rules rules) =>
        rules
            .WithConcreteTypeDynamicRegistrations()
            .WithUnknownServiceResolvers(_contractsNamespaceResolver);

    private static Factory? ResolveContractsNamespaceService(Request request)
    {
        Type serviceType = request.ServiceType;

        if (!serviceType.IsInterface)
        {
            return null;
        }

        string? contractNamespace = serviceType.Namespace;
        // The check is a plain substring test, so a namespace such as "X.ContractsLegacy" also
        // passes and is then parsed on its first ".Contracts" match.
        if (string.IsNullOrWhiteSpace(contractNamespace) || !contractNamespace.Contains(".Contracts", StringComparison.Ordinal))
        {
            return null;
        }

        Type? implementationType = ContractImplementationCache.GetOrAdd(serviceType, FindImplementationForContract);
        if (implementationType is null)
        {
            return null;
        }

        // The factory resolves the implementation type from the resolver it is invoked with, so its
        // lifetime and dependencies follow that resolver's rules.
        return new DelegateFactory(resolver => resolver.Resolve(implementationType));
    }

    /// <summary>
    /// Looks up "Acme.Contracts.Billing.IInvoice" as class "Invoice" in "Acme.Billing",
    /// "Acme.Application.Billing", "Acme.Domain.Billing" and "Acme.Infrastructure.Billing", in that
    /// order.
    /// </summary>
    private static Type? FindImplementationForContract(Type serviceType)
    {
        string? serviceNamespace = serviceType.Namespace;
        if (string.IsNullOrWhiteSpace(serviceNamespace))
        {
            return null;
        }

        (string Head, string? Tail)? contractNamespace = ParseContractNamespace(serviceNamespace);
        if (contractNamespace is null)
        {
            return null;
        }

        string? preferredName = GetPreferredImplementationName(serviceType);
        if (preferredName is null)
        {
            return null;
        }

        (string Head, string Namespace)[] candidates = BuildCandidateNamespaces(contractNamespace.Value).ToArray();
        // Namespace order is kept from the candidate list, so within each assembly the bare head
        // namespace wins over the Application, Domain and Infrastructure ones.
        string[] candidateNamespaces = candidates.Select(c => c.Namespace).Distinct(StringComparer.Ordinal).ToArray();
        string[] candidateHeads = candidates.Select(c => c.Head).Distinct(StringComparer.Ordinal).ToArray();

        foreach (Assembly assembly in GetCandidateAssemblies(serviceType, candidateHeads))
        {
            foreach (string candidateNamespace in candidateNamespaces)
            {
                Type? implementationType = assembly.GetType($"{candidateNamespace}.{preferredName}", throwOnError: false, ignoreCase: false);
                // A type with the right name is accepted only if it is a concrete class that
                // implements the contract; otherwise the search goes on.
                if (implementationType is not null && implementationType.IsClass && !implementationType.IsAbstract && serviceType.IsAssignableFrom(implementationType))
                {
                    return implementationType;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// "A.Contracts.B.C" gives head "A" and tail "B.C"; "A.Contracts" gives tail null.
    /// </summary>
    private static (string Head, string? Tail)? ParseContractNamespace(string serviceNamespace)
    {
        int markerIndex = serviceNamespace.IndexOf(".Contracts", StringComparison.Ordinal);
        if (markerIndex < 0)
        {
            return null;
        }

        string head = serviceNamespace[..markerIndex];
        string tailSegment = serviceNamespace[(markerIndex + ".Contracts".Length)..];
        // When the text after the marker does not start with a dot, it is kept whole as the tail.
        string? tail = tailSegment.StartsWith('.') ? tailSegment[1..] : tailSegment;

        return (Head: head, Tail: tail.Length == 0 ? null : tail);
    }

    private static string? GetPreferredImplementationName(Type serviceType)
    {
        string serviceName = serviceType.Name;
        // "IInvoice" gives "Invoice"; "Item" and "I" give null, because the second letter must be
        // upper case.
        return serviceName.Length > 1 && serviceName[0] == 'I' && char.IsUpper(serviceName[1])
            ? serviceName[1..]
            : null;
    }

    private static IEnumerable<(string Head, string Namespace)> BuildCandidateNamespaces((string Head, string? Tail) contractNamespace)
    {
        yield return (contractNamespace.Head, Join(contractNamespace.Head, contractNamespace.Tail));

        string applicationHead = $"{contractNamespace.Head}.Application";
        yield return (applicationHead, Join(applicationHead, contractNamespace.Tail));

        string domainHead = $"{contractNamespace.Head}.Domain";
        yield return (domainHead, Join(domainHead, contractNamespace.Tail));

        string infrastructureHead = $"{contractNamespace.Head}.Infrastructure";
        yield return (infrastructureHead, Join(infrastructureHead, contractNamespace.Tail));
    }

    internal static string Join(string head, string? tail)
    {
        return string.IsNullOrEmpty(tail) ? head : $"{head}.{tail}";
    }

    /// <summary>
    /// Assemblies come in a fixed order: the contract's own, those named exactly after a head,
    /// referenced ones whose names start with a head, then any already loaded that match. The set
    /// keeps each from being yielded twice.
    /// </summary>
    private static IEnumerable<Assembly> GetCandidateAssemblies(Type serviceType, IReadOnlyCollection<string> heads)
    {
        HashSet<Assembly> seen = [serviceType.Assembly];
        yield return serviceType.Assembly;

        foreach (string head in heads)
        {
            Assembly? loadedByCandidateName;
            try
            {
                // A failed load only means no assembly has that name, so the head is skipped.
                loadedByCandidateName = Assembly.Load(new AssemblyName(head));
            }
            catch
            {
                continue;
            }

            if (loadedByCandidateName is not null && !loadedByCandidateName.IsDynamic && seen.Add(loadedByCandidateName))
            {
                yield return loadedByCandidateName;
            }
        }

        foreach (AssemblyName assemblyName in serviceType.Assembly.GetReferencedAssemblies())
        {
            // This is a prefix match, so head "A" also admits referenced assemblies such as "AB".
            if (!heads.Any(head => assemblyName.Name?.StartsWith(head, StringComparison.Ordinal) == true))
            {
                continue;
            }

            Assembly? assembly;
            try
            {
                assembly = Assembly.Load(assemblyName);
            }
            catch
            {
                continue;
            }

            if (assembly is not null && seen.Add(assembly) && !assembly.IsDynamic)
            {
                yield return assembly;
            }
        }

        foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            if (seen.Add(assembly) && !assembly.IsDynamic && heads.Any(head => assembly.FullName?.StartsWith(head, StringComparison.Ordinal) == true))
            {
                yield return assembly;
            }
        }
    }

    /// <summary>
    /// Gets or sets the host used by the application.
    /// </summary>
    public static IHost Host
    {
        get { return Abstractions.Hosting.Host; }
        set { Abstractions.Hosting.Host = value; }
    }

    /// <summary>
    /// Sets the specified host with IHost abstraction.
    /// </summary>
    /// <param name="host"></param>
    public static void SetHost(IHost host)
    {
        Host = host;
        // Plugins are initialised every time a host is set, with that host's services.
        Pelvirel.Extensions.Plugins.Initialize(host.Services);
    }

    static Hosting()
    {
        // WinForms apps get a backoffice host as soon as this class is first touched, before any
        // explicit call to SetHost.
        if (Pelvirel.RuntimeGuards.IsWinFormsApp)
        {
            SetHost(new HostBackofficeImpl());
        }
    }

    /// <summary>
    /// Sets the specified host using the service provider.
    /// </summary>
    /// <param name="serviceProvider"></param>
    public static void SetHost(IServiceProvider serviceProvider)
    {
        // Throws when the provider has no DryIoc container registered; the same container serves
        // as both provider and container.
        DryIoc.IContainer container = serviceProvider.GetRequiredService<DryIoc.IContainer>();
        SetHost(new SimpleHost(container, container));
    }

    /// <summary>
    /// Sets the specified host using the service provider.
    /// </summary>
    /// <param name="host"></param>
    public static void SetHost(Microsoft.Extensions.Hosting.IHost host)
    {
        SetHost(host.Services);
    }

    /// <summary>
    /// Initializes the application host specifically for backoffice scenarios.
    /// Creates a new HostBackofficeImpl instance if no host has been set.
    /// This is typically called during application startup for desktop/backoffice applications.
    /// </summary>
    public static void InitializeForBackoffice()
    {
        if (Host is null)
        {
            SetHost(new HostBackofficeImpl());
        }
    }

    /// <summary>
    /// Creates and sets the default host with the specified service collection builder.
    /// Configures a DryIoc container hosted service provider with the provided configuration.
    /// </summary>
    /// <param name="builder">Action that configures the service collection</param>
    public static void CreateDefaultHost(Action<IServiceCollection> builder)
    {
        ServiceCollection services = new ServiceCollection();
        builder(services);
        SetHost(new DefaultHost(services));
    }

    /// <summary>
    /// Creates a DryIoc-based service provider factory for backoffice/desktop applications.
    /// This factory is configured with an asynchronous execution flow scope context
    /// and includes support for contracts namespaces.
    /// </summary>
    /// <returns>A configured IServiceProviderFactory for DryIoc containers</returns>
    public static IServiceProviderFactory<DryIoc.IContainer> CreateBackofficeServiceProviderFactory()
    {
        DryIoc.IContainer container = new DryIoc.Container(WithContractsNamespaceFallback, new DryIoc.AsyncExecutionFlowScopeContext());
        // The adapter returns a new container instance, so the variable is reassigned before
        // registrations are added.
        container = container.WithDependencyInjectionAdapter();

        container.RegisterDelegate<IServiceCollection>(ctx => new DryIocServiceCollection(ctx as DryIoc.IContainer), Reuse.Singleton);
        container.RegisterDelegate<IContainerAdapter>(ctx => new DryIocContainerAdapter(ctx as DryIoc.IContainer), Reuse.Singleton);

        return new DryIoc.Microsoft.DependencyInjection.DryIocServiceProviderFactory(container, null);
    }

    /// <summary>
    /// Creates a DryIoc-based service provider factory for cloud server applications.
    /// This factory is configured without an ambient scope context for web-based scenarios.
    /// </summary>
    /// <returns>A configured IServiceProviderFactory for DryIoc containers</returns>
    public static IServiceProviderFactory<DryIoc.IContainer> CreateCloudServerServiceProviderFactory()
    {
        // Unlike the backoffice factory, this one has no scope context, so scopes are not tracked
        // across async flows.
        DryIoc.Container container = new DryIoc.Container(WithContractsNamespaceFallback(DryIoc.Rules.Default), null);
        container.RegisterDelegate<IServiceCollection>(ctx => new DryIocServiceCollection(ctx as DryIoc.IContainer), Reuse.Singleton);
        container.RegisterDelegate<IContainerAdapter>(ctx => new DryIocContainerAdapter(ctx as DryIoc.IContainer), Reuse.Singleton);
        return new DryIoc.Microsoft.DependencyInjection.DryIocServiceProviderFactory(container, null);
    }

    /// <summary>
    /// Default host implementation for general-purpose service hosting with DryIoc container.
    /// </summary>
    private class DefaultHost : IHost
    {
        readonly DryIoc.IContainer _container;
        internal DefaultHost(IServiceCollection? services = null)
        {
            _container = new DryIoc.Container(WithContractsNamespaceFallback, new DryIoc.AsyncExecutionFlowScopeContext());
            _container = _container.WithDependencyInjectionAdapter();
            // Services are populated after the adapter registration, so a service collection that
            // registers IContainerAdapter replaces this one.
            _container.RegisterInstance<IContainerAdapter>(new DryIocContainerAdapter(_container));
            _container.RegisterInstance<IServiceCollection>(new DryIocServiceCollection(_container));

            if (services != null)
                _container.Populate(services);
        }

        IServiceProvider IHost.Services => _container;
    }

    /// <summary>
    /// Host implementation specifically for backoffice/desktop applications.
    /// Provides a service provider and the underlying container instance.
    /// </summary>
    internal class HostBackofficeImpl : IHost
    {
        readonly DryIoc.IContainer _container = (new DryIoc.Container(WithContractsNamespaceFallback, new DryIoc.AsyncExecutionFlowScopeContext()))
            .WithDependencyInjectionAdapter();
        readonly IServiceCollection _serviceCollection;

        /// <summary>
        /// Initializes a new instance of the HostBackofficeImpl class.
        /// </summary>
        internal HostBackofficeImpl()
        {
            _serviceCollection = new DryIocServiceCollection(_container);
            _container.RegisterInstance<IServiceCollection>(_serviceCollection);
        }

        /// Gets the service provider for accessing registered services.
        public IServiceProvider Services => _container;
        /// Gets the underlying DryIoc container instance.
        public DryIoc.IContainer Container => _container;
    }

    /// <summary>
    /// Simple host implementation for wrapping existing service providers.
    /// Provides both service provider and underlying container access.
    /// </summary>
    private class SimpleHost : IHost
    {
        /// Gets the service provider for accessing registered services.
        public IServiceProvider Services { get; }
        /// Gets the underlying DryIoc container instance.
        public DryIoc.IContainer Container { get; }

        public SimpleHost(IServiceProvider services, DryIoc.IContainer container)
        {
            Services = services;
            Container = container;
        }
    }

    /// <summary>
    /// Simple service locator for framework-context service resolution.
    /// </summary>
    [FrameworkOnly]
    public static class ServiceLocator
    {
        /// <summary>
        /// Gets a service instance when available; otherwise returns default.
        /// </summary>
        [FrameworkOnly]
        public static T? GetService<T>()
        {
            return ResolveFromAmbientScopeOrRoot(services => services.GetService<T>());
        }

        /// <summary>
        /// Gets a required service instance.
        /// </summary>
        [FrameworkOnly]
        public static T GetRequiredService<T>() where T : notnull
        {
            return ResolveFromAmbientScopeOrRoot(services => services.GetRequiredService<T>());
        }

        private static TResult? ResolveFromAmbientScopeOrRoot<TResult>(Func<IServiceProvider, TResult?> resolve)
        {
            // An ambient scope takes precedence over the root host provider.
            IServiceProvider? scopedProvider = AmbientScope.Current?.ServiceProvider;
            if (scopedProvider is not null)
            {
                return resolve(scopedProvider);
            }

            // When the container's current scope has already been disposed, the current scope is
            // moved back to the nearest parent that is still live, or to null, before resolving.
            if (Host.Services is DryIoc.IContainer { CurrentScope.IsDisposed: true } container)
            {
                container.ScopeContext!.SetCurrent(scope =>
                {
                    while (scope is not null && scope.IsDisposed)
                    {
                        scope = scope.Parent!;
                    }

                    return scope;
                });
            }

            return resolve(Host.Services);
        }
    }
}
