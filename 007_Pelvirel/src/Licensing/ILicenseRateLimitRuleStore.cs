/*
 * Finds the rate limit rule for a feature at a given tier.
 */
namespace Pelvirel.Licensing
{
    public interface ILicenseRateLimitRuleStore
    {
        LicenseRateLimitRule FindRule(string featureId, int tierId);
    }
}
