/*
 * Types for per-feature usage limits: a rule giving capacity, refill amount, refill period and
 * cost per use; a rule store that finds no rule for any feature; and a bucket, keyed by license
 * key and subject, holding available tokens and the last refill time.
 */
using Pelvirel.Framework;
using System;
using System.Collections.Concurrent;

namespace Pelvirel.Licensing
{
    /// <summary>
    /// CostPerUse is 1 when the caller omits it.
    /// </summary>
    public sealed record LicenseRateLimitRule(int Capacity, int RefillAmount, int RefillPeriodSeconds, int CostPerUse = 1);

    public sealed class EmptyLicenseRateLimitRuleStore : ILicenseRateLimitRuleStore
    {
        public static readonly EmptyLicenseRateLimitRuleStore Instance = new EmptyLicenseRateLimitRuleStore();


        private EmptyLicenseRateLimitRuleStore()
        {
        
        }

        /// <summary>
        /// Returns null for every feature and tier, so callers using this store never get a rule.
        /// </summary>
        public LicenseRateLimitRule FindRule(string featureId, int tierId)
        {
            return null;
        }
    }

    internal readonly record struct LicenseRateLimitedEntitlement(LicenseEntitlementSnapshot Entitlement, LicenseRateLimitRule Rule);

    internal readonly record struct LicenseRateLimitBucketKey(Guid LicenseKeyId, string SubjectId);

    internal sealed class LicenseRateLimitBucket
    {
        public int AvailableTokens { get; set; }

        public DateTime LastRefillUtc { get; set; }
    }
}
