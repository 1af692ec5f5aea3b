/*
 * Activates a feature together with its dependencies, in dependency order. A depth-first walk over
 * the manifests' DependsOn lists builds the plan and drops ids that are already active. Each
 * planned id is then handled under its own one-slot semaphore: its registrars fill a service
 * collection, the collection is applied to the container, and the id is marked active. Per-id
 * state lives in a concurrent dictionary, so concurrent activations of the same id run one after
 * another, and the later one finds IsActive set and skips.
 */
namespace Pelvirel.Framework.Server.Features;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Extensions.DependencyInjection;
using Pelvirel.Framework.Server.Composition;

/// <summary>
/// Orchestrates topological activation:
/// resolves manifests via the index, applies registrars once per feature id,
/// and applies the resulting services to the container.
/// </summary>
internal sealed class FeatureActivator(IContainerAdapter container, IFeatureIndex index) : IFeatureActivator
{
    // Memoize which feature ids have been applied to avoid duplicate registrations.
    private readonly ConcurrentDictionary<FeatureId, ActivationState> _states = new();

	/// <inheritdoc />
	public void Activate(FeatureId id, CancellationToken ct = default)
	{
		Activate(id, null, ct);
	}

	/// <inheritdoc />
	public void Activate(FeatureId id, IServiceCollection? services, CancellationToken ct = default)
	{
		var plan = BuildPlanTopologically(id);

		foreach (var f in plan)
		{
			var state = _states.GetOrAdd(f, _ => new ActivationState());
			// The wait sits outside try, so a cancelled wait throws without releasing a slot it
			// never took.
			state.Semaphore.Wait(ct);
			try
			{
				// Checked again under the semaphore, because another thread may have finished this
				// id after the plan was built.
				if (state.IsActive)
					continue;

				// A planned id with no registrars, such as a dependency that no discovered type
				// declares, aborts the rest of the plan. Ids applied earlier in the plan stay
				// active.
				if (!index.TryGetRegistrars(f, out var registrars))
					throw new InvalidOperationException($"No registrar for feature '{f}'");

				// A supplied collection is reused for every feature in the plan; otherwise each
				// feature gets a new ServiceCollection.
				var localServices = services ?? new Microsoft.Extensions.DependencyInjection.ServiceCollection() ?? throw new Exception("No IServiceCollection registered.");
				var registrationContext = new FeatureRegistrationContext
													{
														Id = f,
														Services = localServices,
														ServiceProvider = container.ServiceProvider,
														Cancellation = ct,
													};

				foreach (var reg in registrars)
					reg.Register(registrationContext);

				container.Apply(localServices);
                // Set only after Apply returns, so a throwing registrar leaves the id inactive and
                // open to a later attempt.
                state.IsActive = true;
            }
            finally
            {
                state.Semaphore.Release();
            }
        }
    }

    /// <inheritdoc />
    public bool IsActive(FeatureId id) =>
        _states.TryGetValue(id, out var state) && state.IsActive;

    private IReadOnlyList<FeatureId> BuildPlanTopologically(FeatureId root)
    {
        var visited = new HashSet<FeatureId>();
        var order = new List<FeatureId>();

        void Dfs(FeatureId f)
        {
            // The visited set stops repeated visits and also cuts cycles. If A depends on B and B
            // on A, Dfs(A) yields the order [B, A].
            if (!visited.Add(f)) return;

            // Ids without a manifest are treated as having no dependencies.
            var deps = index.TryGetManifest(f, out var m) ? m.DependsOn : Array.Empty<FeatureId>();
            foreach (var d in deps)
                Dfs(d);

            order.Add(f);
        }

        Dfs(root);
        // Filter out already active ids
        order.RemoveAll(IsActive);
        return order;
    }

    private sealed class ActivationState
    {
		public readonly SemaphoreSlim Semaphore = new SemaphoreSlim(1, 1);
        public bool IsActive;
	}
}
