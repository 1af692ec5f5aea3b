/*
 * Why license access was refused, or None when it was not refused.
 */
namespace Pelvirel.Licensing
{
    public enum LicenseAccessDenialReason
    {
        None,
        NotLicensed,
        RateLimited
    }
}
