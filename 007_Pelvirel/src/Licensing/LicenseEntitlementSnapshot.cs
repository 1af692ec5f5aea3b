/*
 * Immutable record of one license key's entitlement: key, type, system, user, feature, licensing
 * version and optional rate-limit tier.
 */
using Pelvirel.Framework;
using System;

namespace Pelvirel.Licensing
{
    internal readonly record struct LicenseEntitlementSnapshot(Guid LicenseKeyId, LicenseKeyType Type, string SystemId, string UserId, string FeatureId, int LicenseSystemVersion, int? RateLimitTier);
}
