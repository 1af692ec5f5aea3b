/*
 * Read-only lookup of known features and of their registrars and manifests by id.
 */
namespace Pelvirel.Framework.Server.Features;

internal interface IFeatureIndex
{
    IEnumerable<FeatureId> AllFeatures { get; }
    bool TryGetRegistrars(FeatureId id, out ISet<IFeatureRegistrar> registrars);
    bool TryGetManifest(FeatureId id, out FeatureManifest manifest);
}
