/*
 * Collects feature registrars during type discovery and indexes them by feature id. For each
 * concrete discovered type that implements IFeatureRegistrar, it derives an id from
 * FeatureIdAttribute or the trimmed namespace. It then creates an instance from the host services,
 * adds it to that id's set and records the manifest returned by Describe. When discovery
 * completes, every feature whose manifest is eager is activated through an IFeatureActivator that
 * is resolved lazily. The activator reads registrars and manifests back through TryGetRegistrars
 * and TryGetManifest.
 */
#pragma warning disable CS1591 // Отсутствует комментарий XML для открытого видимого типа или члена

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using static Pelvirel.Framework.Server.Hosting;
using Pelvirel.Framework.Server.Runtime.Discovery;
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Server.Features.Discovery;

/// <summary>
/// Builds Feature → Registrars map from discovered types.
/// Heuristic: only types implementing IFeatureRegistrar are creatable here.
/// </summary>
internal sealed class FeatureIndexByDiscovery : IFeatureIndex, ITypeConsumer
{
    /// <summary>
    /// Resolved on the first eager activation rather than at construction.
    /// </summary>
    private IFeatureActivator? _featureActivator;
    /// <summary>
    /// Several registrars may share one id. The HashSet drops a registrar equal to one already
    /// present.
    /// </summary>
    private readonly ConcurrentDictionary<
        FeatureId, ISet<IFeatureRegistrar>> _map = new();
    /// <summary>
    /// Only the first manifest per id is kept, because TryAdd ignores later ones. Later registrars
    /// of the same feature therefore cannot change its dependencies or load hint.
    /// </summary>
    private readonly ConcurrentDictionary<
        FeatureId, FeatureManifest> _manifests = new();

    public FeatureIndexByDiscovery()
    {
    }

    public IEnumerable<FeatureId> AllFeatures => _map.Keys;

    public bool TryGetRegistrars(FeatureId id, out ISet<IFeatureRegistrar>? registrars)
        => _map.TryGetValue(id, out registrars);

    private static FeatureId GetFeatureId(Type t)
    {
        string TrimEndApplication(string s)
        {
                if (!s.EndsWith(".Application"))
                {
                    return s;
                }

                return s[..^".Application".Length];

            }
            string TrimEndInfrastructure(string s)
            {
                if (!s.EndsWith(".Infrastructure"))
                {
                    return s;
                }

                return s[..^".Infrastructure".Length];

            }

        // The attribute wins. Otherwise the namespace is trimmed, e.g.
        // "Pelvirel.Features.Orders.Submission.Application" becomes "Orders.Submission".
        var attr = t.GetCustomAttribute<FeatureIdAttribute>();
		if (attr != null)
            return new FeatureId(attr.Id);

		// A type without a namespace yields an empty id.
		var ns = t.Namespace ?? "";
		// ".Application" is trimmed before ".Infrastructure", so "A.Application.Infrastructure"
		// only loses ".Infrastructure" and becomes "A.Application".
		ns = TrimEndApplication(ns);
        ns = TrimEndInfrastructure(ns);

        // Normalize: strip common prefixes noise and keep stable id
        ns = ns.StartsWith("Pelvirel.Application.") ? ns["Pelvirel.Application.".Length..] : ns;
        // Prefixes match only with their trailing dot, so a bare "Pelvirel.Features" namespace is
        // kept whole.
        ns = ns.StartsWith("Pelvirel.Features.") ? ns["Pelvirel.Features.".Length..] : ns;

        return new FeatureId(ns);
    }

    void ITypeConsumer.OnDiscoveredType(Type t)
    {
        if (t.IsAbstract || !typeof(IFeatureRegistrar).IsAssignableFrom(t))
            return;

        var featureId = GetFeatureId(t);
		// The registrar's constructor dependencies are resolved from Host.Services.
		var instance = (IFeatureRegistrar)ActivatorUtilities.CreateInstance(Host.Services, t);
		_ = _map.GetOrAdd(featureId, _ => new HashSet<IFeatureRegistrar>()).Add(instance);

        // Call Describe() to retain the declared dependencies and load hint.
        var manifest = instance.Describe();
        _ = _manifests.TryAdd(featureId, manifest);
    }

    public bool TryGetManifest(FeatureId id, out FeatureManifest manifest)
        => _manifests.TryGetValue(id, out manifest);

    void ITypeConsumer.OnDiscoveryCompleted()
    {
        // Each Activate call plans and applies a feature's dependencies first, so the order in
        // which eager features are enumerated here does not break dependency order.
        foreach (var (featureId, manifest) in _manifests)
            if (manifest.LoadHint == FeatureLoadHint.Eager)
                (_featureActivator ??= Host.Services.GetService<IFeatureActivator>()!).Activate(id: featureId);
    }
}
#pragma warning restore CS1591 // Отсутствует комментарий XML для открытого видимого типа или члена
