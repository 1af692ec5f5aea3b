// Stand-in for the DryIoc package (not served here): a small working IoC container with only the
// members that Pelvirel.Framework.Server (004) and Pelvirel.Application (007) call, written from
// those callers. Registrations are kept per service type (the last one wins, ResolveMany gives all),
// open generic registrations are closed on demand, Singleton/Scoped/Transient reuse is honoured,
// scopes nest (optionally tracked in an IScopeContext), and registrations may be added or removed
// after the container is in use (FeatureActivator applies features that way).
using System.Collections.Concurrent;
using System.Reflection;

namespace DryIoc;

/// <summary>How long a created instance is kept: see <see cref="Reuse"/>.</summary>
public interface IReuse
{
}

public static class Reuse
{
    public static readonly IReuse Transient = new ReuseKind("Transient");
    public static readonly IReuse Singleton = new ReuseKind("Singleton");
    public static readonly IReuse Scoped = new ReuseKind("Scoped");

    private sealed class ReuseKind(string name) : IReuse
    {
        public override string ToString() => name;
    }
}

public class ContainerException(string message) : InvalidOperationException(message)
{
}

/// <summary>Makes the instances of one registration.</summary>
public abstract class Factory
{
    protected Factory(IReuse? reuse)
    {
        Reuse = reuse ?? DryIoc.Reuse.Transient;
    }

    public IReuse Reuse { get; }

    /// <summary>Instances given from outside are not disposed by the container.</summary>
    internal virtual bool DisposesInstance => true;

    internal abstract object Create(Container context, Type serviceType);

    /// <summary>The factory for a closed type of an open generic registration, or null.</summary>
    internal virtual Factory? Close(Type closedServiceType) => null;
}

/// <summary>A registration made of a delegate over the resolving context.</summary>
public sealed class DelegateFactory(Func<IResolverContext, object> factoryDelegate, IReuse? reuse = null) : Factory(reuse)
{
    internal override object Create(Container context, Type serviceType) => factoryDelegate(context);
}

internal sealed class InstanceFactory(object instance) : Factory(DryIoc.Reuse.Singleton)
{
    internal override bool DisposesInstance => false;

    internal override object Create(Container context, Type serviceType) => instance;
}

/// <summary>A registration of an implementation type, built through its widest resolvable constructor.</summary>
internal sealed class ReflectionFactory(Type implementationType, IReuse? reuse) : Factory(reuse)
{
    internal override object Create(Container context, Type serviceType)
    {
        // Picks the public constructor with the most parameters that can all be resolved or
        // defaulted, whereas DryIoc's default rules throw for a type that has more than one public
        // constructor unless a constructor selection rule is set.
        ConstructorInfo ctor = context.SelectConstructor(implementationType)
            ?? throw new ContainerException($"Unable to resolve {implementationType}: no constructor whose arguments can all be resolved.");
        object?[] args = ctor.GetParameters()
            .Select(p => context.CanResolve(p.ParameterType) ? context.Resolve(p.ParameterType) : p.DefaultValue)
            .ToArray();
        return ctor.Invoke(args);
    }

    internal override Factory? Close(Type closedServiceType)
    {
        if (!implementationType.IsGenericTypeDefinition)
            return null;
        try
        {
            return new ReflectionFactory(implementationType.MakeGenericType(closedServiceType.GenericTypeArguments), Reuse);
        }
        catch (ArgumentException)
        {
            // The type arguments break the implementation's constraints.
            return null;
        }
    }
}

/// <summary>What an unknown-service resolver is asked for.</summary>
public sealed class Request
{
    internal Request(IContainer container, Type serviceType)
    {
        Container = container;
        ServiceType = serviceType;
    }

    public Type ServiceType { get; }

    public IContainer Container { get; }
}

public sealed class Rules
{
    public delegate Factory? UnknownServiceResolver(Request request);

    public static readonly Rules Default = new(false, []);

    private Rules(bool concreteTypeDynamicRegistrations, UnknownServiceResolver[] unknownServiceResolvers)
    {
        ConcreteTypeDynamicRegistrations = concreteTypeDynamicRegistrations;
        UnknownServiceResolvers = unknownServiceResolvers;
    }

    internal bool ConcreteTypeDynamicRegistrations { get; }

    internal UnknownServiceResolver[] UnknownServiceResolvers { get; }

    /// <summary>Unregistered concrete classes resolve as transients built by their constructor.</summary>
    public Rules WithConcreteTypeDynamicRegistrations() => new(true, UnknownServiceResolvers);

    /// <summary>Asked in turn for a service that has no registration.</summary>
    public Rules WithUnknownServiceResolvers(params UnknownServiceResolver[] resolvers)
        => new(ConcreteTypeDynamicRegistrations, [.. UnknownServiceResolvers, .. resolvers]);
}

public interface IScope : IDisposable
{
    IScope? Parent { get; }

    bool IsDisposed { get; }
}

/// <summary>Holds the current scope for the containers that share it.</summary>
public interface IScopeContext : IDisposable
{
    IScope? GetCurrentOrDefault();

    IScope? SetCurrent(Func<IScope?, IScope?> changeCurrentScope);
}

/// <summary>The current scope follows the async flow (an AsyncLocal).</summary>
public sealed class AsyncExecutionFlowScopeContext : IScopeContext
{
    private readonly AsyncLocal<IScope?> _current = new();

    public IScope? GetCurrentOrDefault() => _current.Value;

    public IScope? SetCurrent(Func<IScope?, IScope?> changeCurrentScope)
        => _current.Value = changeCurrentScope(_current.Value);

    public void Dispose() => _current.Value = null;
}

public interface IResolver : IServiceProvider
{
    object Resolve(Type serviceType);

    IEnumerable<object> ResolveMany(Type serviceType);
}

public interface IResolverContext : IResolver, IDisposable
{
    IScope? CurrentScope { get; }

    IScopeContext? ScopeContext { get; }

    /// <summary>A container over the same registrations whose scoped services live in a new scope.</summary>
    IResolverContext OpenScope();
}

public interface IRegistrator
{
    void Register(Factory factory, Type serviceType);

    /// <summary>Removes every registration of the service type.</summary>
    void Unregister(Type serviceType);
}

public interface IContainer : IRegistrator, IResolverContext
{
}

/// <summary>Instances kept by one scope (or, for singletons, by the container).</summary>
internal sealed class ReuseScope(IScope? parent) : IScope
{
    private readonly Dictionary<Factory, object> _items = new();
    private readonly List<IDisposable> _disposables = [];

    public IScope? Parent { get; } = parent;

    public bool IsDisposed { get; private set; }

    public object GetOrAdd(Factory factory, Func<object> create)
    {
        // Monitor is re-entrant, so a singleton may depend on another singleton.
        lock (_items)
        {
            if (IsDisposed)
                throw new ObjectDisposedException(nameof(IScope), "The scope is disposed.");
            if (_items.TryGetValue(factory, out object? existing))
                return existing;
            object created = create();
            _items[factory] = created;
            if (factory.DisposesInstance && created is IDisposable disposable)
                _disposables.Add(disposable);
            return created;
        }
    }

    public void Dispose()
    {
        IDisposable[] toDispose;
        lock (_items)
        {
            if (IsDisposed)
                return;
            IsDisposed = true;
            toDispose = [.. _disposables];
            _disposables.Clear();
            _items.Clear();
        }
        for (int i = toDispose.Length - 1; i >= 0; i--)
            toDispose[i].Dispose();
    }
}

public class Container : IContainer
{
    private sealed class Registry(Rules rules, IScopeContext? scopeContext)
    {
        public readonly Dictionary<Type, List<Factory>> Factories = new();
        public readonly ConcurrentDictionary<(Factory Open, Type Closed), Factory?> Closed = new();
        public readonly ReuseScope Singletons = new(null);
        public readonly Rules Rules = rules;
        public readonly IScopeContext? ScopeContext = scopeContext;
        public Container Root = null!;
    }

    [ThreadStatic]
    private static int _depth;

    private readonly Registry _registry;
    private readonly ReuseScope? _ownScope;

    public Container(Rules rules, IScopeContext? scopeContext)
    {
        _registry = new Registry(rules, scopeContext);
        _registry.Root = this;
    }

    public Container(Func<Rules, Rules> configure, IScopeContext? scopeContext)
        : this(configure(Rules.Default), scopeContext)
    {
    }

    private Container(Registry registry, ReuseScope ownScope)
    {
        _registry = registry;
        _ownScope = ownScope;
    }

    private Rules Rules => _registry.Rules;

    public IScopeContext? ScopeContext => _registry.ScopeContext;

    public IScope? CurrentScope => _ownScope ?? _registry.ScopeContext?.GetCurrentOrDefault();

    public void Register(Factory factory, Type serviceType)
    {
        lock (_registry.Factories)
        {
            if (!_registry.Factories.TryGetValue(serviceType, out List<Factory>? list))
                _registry.Factories[serviceType] = list = [];
            list.Add(factory);
        }
    }

    public void Unregister(Type serviceType)
    {
        lock (_registry.Factories)
            _registry.Factories.Remove(serviceType);
    }

    public object? GetService(Type serviceType) => ResolveCore(serviceType, required: false);

    public object Resolve(Type serviceType) => ResolveCore(serviceType, required: true)!;

    public IEnumerable<object> ResolveMany(Type serviceType) => ResolveAll(serviceType).Cast<object>();

    public IResolverContext OpenScope()
    {
        var scope = new ReuseScope(CurrentScope);
        _registry.ScopeContext?.SetCurrent(_ => scope);
        return new Container(_registry, scope);
    }

    public void Dispose()
    {
        if (_ownScope is not null)
        {
            _ownScope.Dispose();
            _registry.ScopeContext?.SetCurrent(current => current == _ownScope ? _ownScope.Parent : current);
            return;
        }
        _registry.Singletons.Dispose();
        _registry.ScopeContext?.Dispose();
    }

    private bool IsContainerService(Type serviceType)
        => serviceType == typeof(IServiceProvider) || serviceType == typeof(IResolver) || serviceType == typeof(IResolverContext)
           || serviceType == typeof(IRegistrator) || serviceType == typeof(IContainer) || serviceType == typeof(Container);

    private static bool IsEnumerable(Type serviceType)
        => serviceType.IsConstructedGenericType && serviceType.GetGenericTypeDefinition() == typeof(IEnumerable<>);

    private object? ResolveCore(Type serviceType, bool required)
    {
        if (IsContainerService(serviceType))
            return this;

        _depth++;
        try
        {
            // A cycle is noticed only once nesting on one thread passes 256 levels, so the error
            // comes after many creations; DryIoc reports a recursive dependency as soon as a type
            // appears twice in its resolution path.
            if (_depth > 256)
                throw new ContainerException($"Recursive dependency while resolving {serviceType}.");
            Factory? factory = FindRegistered(serviceType);
            if (factory is null && IsEnumerable(serviceType))
                return ResolveAll(serviceType.GenericTypeArguments[0]);
            factory ??= FindUnregistered(serviceType);
            if (factory is not null)
                return GetOrCreate(factory, serviceType);
        }
        finally
        {
            _depth--;
        }

        if (required)
            throw new ContainerException($"Unable to resolve {serviceType}: it is not registered.");
        return null;
    }

    private Array ResolveAll(Type itemType)
    {
        var factories = new List<Factory>();
        lock (_registry.Factories)
        {
            if (_registry.Factories.TryGetValue(itemType, out List<Factory>? exact))
                factories.AddRange(exact);
            if (itemType.IsConstructedGenericType && _registry.Factories.TryGetValue(itemType.GetGenericTypeDefinition(), out List<Factory>? open))
                factories.AddRange(open.Select(f => CloseFactory(f, itemType)).OfType<Factory>());
        }

        Array items = Array.CreateInstance(itemType, factories.Count);
        for (int i = 0; i < factories.Count; i++)
            items.SetValue(GetOrCreate(factories[i], itemType), i);
        return items;
    }

    private Factory? CloseFactory(Factory open, Type closedServiceType)
        => _registry.Closed.GetOrAdd((open, closedServiceType), key => key.Open.Close(key.Closed));

    private Factory? FindRegistered(Type serviceType)
    {
        lock (_registry.Factories)
        {
            // The last registration wins for every container here, whereas DryIoc's default rules
            // throw when a service has more than one default registration and take the last one
            // only when the rules are set to do so.
            if (_registry.Factories.TryGetValue(serviceType, out List<Factory>? list) && list.Count > 0)
                return list[^1];
            if (serviceType.IsConstructedGenericType
                && _registry.Factories.TryGetValue(serviceType.GetGenericTypeDefinition(), out List<Factory>? open) && open.Count > 0)
                return CloseFactory(open[^1], serviceType);
        }
        return null;
    }

    private Factory? FindUnregistered(Type serviceType)
    {
        foreach (Rules.UnknownServiceResolver resolver in Rules.UnknownServiceResolvers)
        {
            if (resolver(new Request(this, serviceType)) is { } factory)
                return factory;
        }

        if (Rules.ConcreteTypeDynamicRegistrations && IsConcreteClass(serviceType) && SelectConstructor(serviceType) is not null)
            return new ReflectionFactory(serviceType, Reuse.Transient);

        return null;
    }

    private static bool IsConcreteClass(Type type)
        => type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters && !type.IsArray && type != typeof(string)
           && !typeof(Delegate).IsAssignableFrom(type);

    private object GetOrCreate(Factory factory, Type serviceType)
    {
        if (factory.Reuse == Reuse.Singleton)
            return _registry.Singletons.GetOrAdd(factory, () => factory.Create(_registry.Root, serviceType));

        if (factory.Reuse == Reuse.Scoped)
        {
            // Without a current scope a scoped service lives as long as the container.
            var scope = CurrentScope as ReuseScope ?? _registry.Singletons;
            return scope.GetOrAdd(factory, () => factory.Create(this, serviceType));
        }

        // Transient instances are never tracked for disposal here; DryIoc's default rules instead
        // throw when a disposable transient is registered, unless the rules allow it.
        return factory.Create(this, serviceType);
    }

    internal bool CanResolve(Type serviceType)
    {
        if (IsContainerService(serviceType) || IsEnumerable(serviceType) || FindRegistered(serviceType) is not null)
            return true;
        _depth++;
        try
        {
            if (_depth > 256)
                throw new ContainerException($"Recursive dependency while resolving {serviceType}.");
            return FindUnregistered(serviceType) is not null;
        }
        finally
        {
            _depth--;
        }
    }

    /// <summary>The public constructor with the most parameters that can all be resolved or defaulted.</summary>
    internal ConstructorInfo? SelectConstructor(Type implementationType)
        => implementationType.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
            .OrderByDescending(c => c.GetParameters().Length)
            .FirstOrDefault(c => c.GetParameters().All(p => p.HasDefaultValue || CanResolve(p.ParameterType)));
}

public static class Registrator
{
    public static void Register(this IRegistrator registrator, Type serviceType, Type implementationType, IReuse? reuse = null)
        => registrator.Register(new ReflectionFactory(implementationType, reuse), serviceType);

    public static void Register(this IRegistrator registrator, Type serviceAndImplementationType, IReuse? reuse = null)
        => registrator.Register(serviceAndImplementationType, serviceAndImplementationType, reuse);

    public static void RegisterDelegate(this IRegistrator registrator, Type serviceType, Func<IResolverContext, object> factoryDelegate, IReuse? reuse = null)
        => registrator.Register(new DelegateFactory(factoryDelegate, reuse), serviceType);

    public static void RegisterDelegate<TService>(this IRegistrator registrator, Func<IResolverContext, TService> factoryDelegate, IReuse? reuse = null)
        => registrator.Register(new DelegateFactory(ctx => factoryDelegate(ctx)!, reuse), typeof(TService));

    public static void RegisterInstance(this IRegistrator registrator, Type serviceType, object instance)
        => registrator.Register(new InstanceFactory(instance), serviceType);

    public static void RegisterInstance<TService>(this IRegistrator registrator, TService instance)
        => registrator.RegisterInstance(typeof(TService), instance!);
}

public static class Resolver
{
    public static IEnumerable<TService> ResolveMany<TService>(this IResolver resolver)
        => resolver.ResolveMany(typeof(TService)).Cast<TService>();
}
