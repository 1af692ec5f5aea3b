/*
 * Data context for license keys, claims and sessions, with queries that choose and load keys for a
 * session. FindUnclaimedKey picks the key a session should hold for a feature. FindSessionKeys
 * loads the keys the session actively claims. The remaining lookups fetch a key, a session or a
 * module key.
 */
using Pelvirel.Data.Entities;
using Pelvirel.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel.Licensing
{
    public class LicensingRepo : Data.Entities.DbContext
    {
        public Data.Entities.DbSet<LicenseKey> LicenseKeys { get; }
        public Data.Entities.DbSet<LicenseKeyClaim> Claims { get; }
        public Data.Entities.DbSet<LicenseSession> Sessions { get; }

        public LicenseKey? FindUnclaimedKey(LicenseSession session, string featureId)
        {
            var today = FTimeProvider.TodayUtc;
            var userId = session.UserId;
            var sessionId = session.Id;

            // A key qualifies if it is enabled and in date, if it is floating or a user key for
            // this user, and if it is free or already held by this session; only active claims are
            // loaded.
            var keys = LicenseKeys.AsTracking().Include(l => l.Claims.Where(c => c.IsActive)).Where(
                l =>
                    l.FeatureId == featureId
                    && l.StartDate <= today
                    && l.EndDate >= today
                    && ((l.Type == LicenseKeyType.User && l.UserId == userId) || l.Type == LicenseKeyType.Floating)
                    && l.IsEnabled
                    && (l.Claims.Any(c => c.IsActive && c.SessionId == sessionId) || !l.Claims.Any(c => c.IsActive))
            ).OrderBy(l => l.Type).ThenBy(l => l.Id).ToList();

            // A key this session already claims comes first; otherwise the first in Type-then-Id
            // order is used, and null is returned when none qualify.
            return keys.FirstOrDefault(l => l.Claims.Exists(c => c.IsActive && c.SessionId == session.Id)) ??
                keys.FirstOrDefault();
        }

        public LicenseKey FindClaimedKey(Guid id)
        {
            // Asks for tracking and loads every claim, active or not; First throws when no key has
            // this id.
            return LicenseKeys.AsTracking().Include(l => l.Claims).Where(l => l.Id == id).First();
        }

        internal LicenseKey FindKey(Guid id)
        {
            return LicenseKeys.Include(k => k.Claims).Where(k => k.Id == id).First();
        }

        internal LicenseSession FindSession(string id)
        {
            return Sessions.Where(s => s.Id == id).First();
        }

        internal List<LicenseKey> FindSessionKeys(LicenseSession session, bool includeRevokedClaims)
        {
            var sessionid = session.Id;

            // Only one of the two includes applies: all claims when includeRevokedClaims is true,
            // active claims only otherwise; either way a key is kept only with an active claim for
            // this session.
            return LicenseKeys.Include(includeRevokedClaims, k => k.Claims).Include(!includeRevokedClaims, k => k.Claims.Where(c => c.IsActive)).Where(
                l => l.Claims.Any(c => c.IsActive && c.SessionId == sessionid)
            ).ToList();
        }

        public LicenseKey? FindModuleKey(string featureId)
        {
            // Matches on feature id and Module type only, with no date or enabled check; null if
            // none exists.
            return LicenseKeys.FirstOrDefault(l => l.FeatureId == featureId && l.Type == LicenseKeyType.Module);
        }
    }
}
