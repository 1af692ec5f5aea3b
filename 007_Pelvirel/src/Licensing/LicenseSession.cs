/*
 * Holds one licensing session's state in memory and tracks its last activity. Two concurrent maps,
 * both keyed by feature id with case ignored, hold the claimed license keys and the recorded
 * module entitlement results. ClearClaims and Reset empty both maps together. UpdateLastActivity
 * writes the session through LicensingRepo at most once per two-minute window. It saves only when
 * it created the repo itself. LicenseFeatureCheckResults wraps a feature-to-flag dictionary and
 * treats a missing feature as unlicensed.
 */
using Pelvirel.Data.Common;
using Pelvirel.Framework;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Pelvirel.Licensing
{
    public class LicenseSession
    {
        /// <summary>
        /// Keyed by the claim's LicenseKey.FeatureId, so a new claim for the same feature replaces
        /// the old one; "Reports" and "reports" reach the same entry.
        /// </summary>
        private readonly ConcurrentDictionary<string, LicenseKeyClaim> _claimedKeys = new ConcurrentDictionary<string, LicenseKeyClaim>(StringComparer.InvariantCultureIgnoreCase);
        private readonly ConcurrentDictionary<string, LicenseModuleEntitlement> _modules = new ConcurrentDictionary<string, LicenseModuleEntitlement>(StringComparer.InvariantCultureIgnoreCase);

        public string Id { get; set; }
        public string UserId { get; set; }
        public string DeviceId { get; set; }
        public string CloudId { get; set; }
        public DateTime LastActivity { get; set; }
        /// <summary>
        /// Static, so every session shares it: activity within two minutes of the last recorded
        /// time is not written.
        /// </summary>
        private static TimeSpan _throttle_time = TimeSpan.FromMinutes(2);

        public LicenseKeyClaim? FindClaimedLicenseKey(string featureId)
        {
            if(_claimedKeys.TryGetValue(featureId, out var claim)) {
                return claim;
            } else {
                return null;
            }
        }

        public void AddClaim(LicenseKeyClaim claim)
        {
            _claimedKeys[claim.LicenseKey.FeatureId] = claim;
        }

        public void AddModule(string featureId, bool claimed)
        {
            // This public overload records only the flag and leaves Entitlement null.
            _modules[featureId] = new LicenseModuleEntitlement { IsLicensed = claimed };
        }

        internal void AddModule(string featureId, LicenseModuleEntitlement entitlement)
        {
            _modules[featureId] = entitlement;
        }

        public void Reset() {
            ClearClaims();
        }

        public void ClearClaims()
        {
            _claimedKeys.Clear();
            _modules.Clear();
        }

        internal bool RemoveClaim(LicenseKeyClaim claim)
        {
            // Removes by feature id, so whatever claim is stored under that feature goes, even if
            // it is a different instance from the one passed in.
            return _claimedKeys.TryRemove(claim.LicenseKey.FeatureId, out _);
        }

        internal bool HasClaimFor(string featurePacking)
        {
            return _claimedKeys.ContainsKey(featurePacking);
        }

        /// <summary>
        /// With a caller's repo, only Update is called and saving is left to the caller; otherwise
        /// a new repo is created, updated and saved here. Example: LastActivity 10:00 and now 10:01
        /// does nothing; now 10:03 updates and stamps 10:03.
        /// </summary>
        public void UpdateLastActivity(LicensingRepo? db = null)
        {
            if (FTimeProvider.UtcNow - LastActivity > _throttle_time) {
                LicensingRepo? ownedDb = null;

                if (db == null) {
                    ownedDb = db = new LicensingRepo();
                    ownedDb.Update(this);
                } else
                    db.Update(this);

                LastActivity = FTimeProvider.UtcNow;
                ownedDb?.SaveChanges();
            }
        }

        internal void AddClaims(IEnumerable<LicenseKey> keys)
        {
            foreach(var k in keys) {
                // A key with no active claim for this session returns null and is skipped.
                var claim = k.GetActiveClaim(this);

                if (claim != null) {
                    AddClaim(claim);
                }
            }
        }

        /// <summary>
        /// Null means no result has been recorded for the feature, which is different from a
        /// recorded false.
        /// </summary>
        internal bool? FindModuleCheck(string featureId)
        {
            if(_modules.TryGetValue(featureId, out var entitlement)) {
                return entitlement.IsLicensed;
            }

            return null;
        }

        internal LicenseModuleEntitlement? FindModuleEntitlement(string featureId)
        {
            if (_modules.TryGetValue(featureId, out var entitlement)) {
                return entitlement;
            }

            return null;
        }
    }

    internal sealed class LicenseModuleEntitlement
    {
        public bool IsLicensed { get; init; }

        public LicenseEntitlementSnapshot? Entitlement { get; init; }
    }

    internal class LicenseSessions
    {
    }

    public class LicenseFeatureCheckResults
    {
        private readonly IDictionary<string, bool> _result;

        internal LicenseFeatureCheckResults(IDictionary<string, bool> results)
        {
            // Keeps the passed dictionary itself, so later changes to it show in the results.
            _result = results;
        }

        public bool IsLicensed(string featureId)
        {
            // A feature missing from the dictionary counts as unlicensed.
            return _result.TryGetValue(featureId, out var v) && v;
        }
    }
}
