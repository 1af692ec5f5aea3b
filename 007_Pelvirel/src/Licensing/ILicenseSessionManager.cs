/*
 * Claims licenses or modules per feature, by default one token per call at a minimum tier of zero.
 */
namespace Pelvirel.Licensing;

public interface ILicenseSessionManager
{
    bool IsLicensingEnabled();

    bool ShouldLicensingProblemsBeIgnored();

    bool ClaimLicense(string featureId, int tokensPerInvoke  = 1, int minimumRateLimitTier = 0);

    bool ClaimModule(string featureId, int tokensPerInvoke  = 1, int minimumRateLimitTier = 0);
}
