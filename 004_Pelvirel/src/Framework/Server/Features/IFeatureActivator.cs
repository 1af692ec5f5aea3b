/*
 * Contract for activating features by id, optionally into a given service collection, and asking
 * whether one is active; also declares a lazy or eager load hint.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Server.Features;

internal interface IFeatureActivator
{
    void Activate(FeatureId id,
        IServiceCollection services,
        CancellationToken ct = default);

    void Activate(FeatureId id, CancellationToken ct = default);

    bool IsActive(FeatureId id);
}

public enum FeatureLoadHint { Lazy, Eager }
