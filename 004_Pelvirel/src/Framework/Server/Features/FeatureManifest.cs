using System;
using System.Collections.Generic;
using System.Threading;
using Pelvirel.Framework.Server.Composition;
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Server.Features;

#pragma warning disable CS1591 // Отсутствует компментарий XML для открытого видимого типа или члена
/// <summary>Feature manifest (dependencies + declared capabilities).</summary>
public sealed record FeatureManifest(
	IReadOnlyList<FeatureId> DependsOn,
	IReadOnlyList<Type> ProvidedServices,
	IReadOnlyList<Type> ProvidedCommandHandlers,
	IReadOnlyList<Type> SubscribedEvents,
	IReadOnlyList<Type> PublishedEvents,
	FeatureLoadHint LoadHint)
{
	// LoadHint controls activation time.
	private const FeatureLoadHint DEFAULT_LOAD_HINT = FeatureLoadHint.Eager;

	/// <summary>
	/// Factory method that allows omitting optional tokens (LoadHint).
	/// </summary>
	public static FeatureManifest Create(
		IReadOnlyList<FeatureId>? dependsOn = null,
		FeatureLoadHint? loadHint = DEFAULT_LOAD_HINT
	) => new(
			dependsOn ?? [],
			[],
			[],
			[],
			[],
			loadHint ?? DEFAULT_LOAD_HINT
        );
}

/// <summary>
/// Built once per feature per activation and passed to each of that feature's registrars in turn.
/// </summary>
public sealed class FeatureRegistrationContext
{
	public required FeatureId Id
	{
		get; init;
	}

	/// <summary>
	/// Registrars add descriptors here, and the activator then applies the whole collection to the
	/// container.
	/// </summary>
	public required IServiceCollection Services
	{
		get; init;
	}

	/// <summary>
	/// The container's provider at activation time. This feature's own services are not applied yet
	/// while registrars run.
	/// </summary>
	public required IServiceProvider ServiceProvider
	{
		get; init;
	}

	/// <summary>
	/// The token given to Activate, which also bounds the wait on the feature's lock.
	/// </summary>
	public required CancellationToken Cancellation
	{
		get; init;
	}
}

/// <summary>
/// Each feature declares an IFeatureRegistrar.
/// During activation, Register is invoked once per feature and the resulting services are applied to the container.
/// </summary>
public interface IFeatureRegistrar
{
	/// <summary>
	/// Register services into the container without returning any DI-specific type.
	/// The server applies them to the container.
	/// </summary>
	void Register(FeatureRegistrationContext ctx);

	/// <summary>
	/// Declares the feature's dependencies and load hint.
	/// </summary>
	FeatureManifest Describe()
		=> FeatureManifest.Create();
}
#pragma warning restore CS1591 // Отсутствует компментарий XML для открытого видимого типа или члена
