using System;

namespace Pelvirel.Licensing
{
    /// <summary>
    /// The outcome of a license access check.
    /// Returned via Authorize() so callers can inspect rate limit and remaining-token details on success,
    /// or can check IsAllowed and handle failure gracefully (e.g. Unity show-message flows).
    /// </summary>
    public sealed class LicenseAccessResult
    {
        /// <summary>True when all checks passed and the call is permitted.</summary>
        public bool IsAllowed
        { get; init; }

        /// <summary>The feature that was checked.</summary>
        public string FeatureId
        { get; init; }

        /// <summary>Which checks were performed (Module / User / Both).</summary>
        public LicenseChecks Checks
        { get; init; }

        /// <summary>True when the user/module check succeeded (or no check was required).</summary>
        public bool IsLicensed
        { get; init; }

        /// <summary>True when the rate limit (MinimumRateLimitTier) check succeeded (or no check was required).</summary>
        public bool IsRateLimited
        { get; init; }

        /// <summary>
        /// When IsRateLimited is true, the UTC time at which the caller may retry.
        /// Null when IsRateLimited is false.
        /// </summary>
        public DateTime? RetryAfterUtc
        { get; init; }

        /// <summary>Which check failed first (None when IsAllowed).</summary>
        public LicenseAccessDenialReason DenialReason
        { get; init; }
    }

    /// <summary>
    /// Thrown when a license key assignment or claim is attempted with an invalid license key.
    /// </summary>
    public class LicenseKeyInvalidException : Exception
    {
        /// <summary>
        /// License key id that is not recognized.
        /// </summary>
        public Guid LicenseKeyId { get; set; }
    }

    /// <summary>
    /// Thrown when a license key is attempted to be claimed and it is already claimed by another session.
    /// </summary>
    public class LicenseKeyAlreadyClaimedException : Exception
    {
        /// <summary>
        /// License key id that is already claimed.
        /// </summary>
        public Guid LicenseKeyId { get; set; }
    }

    /// <summary>
    /// Thrown when a license key claim is referenced, but the claim is unknown or no longer valid.
    /// </summary>
    public class LicenseKeyClaimInvalidException : Exception
    {
        /// <summary>
        /// License key id related to the failing claim, if known.
        /// </summary>
        public Guid LicenseKeyId { get; set; }
    }

    /// <summary>
    /// Thrown when a license key claim exists, but is not owned by the provided session.
    /// </summary>
    public class LicenseKeyClaimNotOwnedBySessionException : Exception
    {
        /// <summary>
        /// Claim id that is not owned by <see cref="SessionId"/>.
        /// </summary>
        public long ClaimId { get; set; }

        /// <summary>
        /// Session id that attempted to use the claim.
        /// </summary>
        public string SessionId { get; set; }
    }

    /// <summary>
    /// Thrown when a feature is claimed/used but no reusable license claim could be found or acquired.
    /// </summary>
    public class UnableToClaimLicenseForFeatureException : Exception
    {
        /// <summary>
        /// Contextual info about why the claim attempt could not be satisfied.
        /// </summary>
        public UnableToClaimLicenseKeyInfo Info { get; set; }

        /// <inheritdoc />
        /// <remarks>
        /// Includes <see cref="UnableToClaimLicenseKeyInfo.FeatureId"/> and <see cref="UnableToClaimLicenseKeyInfo.Message"/>.
        /// </remarks>
        public override string Message => $"Unable to claim a license for feature '{Info.FeatureId}'." + "\r\n" + Info.Message;
    }

    /// <summary>
    /// Structured diagnostics attached to <see cref="UnableToClaimLicenseForFeatureException"/>.
    /// </summary>
    public class UnableToClaimLicenseKeyInfo
    {
        /// <summary>
        /// Feature identifier that was being claimed.
        /// </summary>
        public string FeatureId { get; set; }

        /// <summary>
        /// Checks that were being performed (e.g. user/module).
        /// </summary>
        public LicenseChecks Checks { get; set; }

        /// <summary>
        /// Human-readable guidance about what prevented claiming (e.g. deny assignments, no matching keys).
        /// </summary>
        public string Message { get; set; }
    }

    /// <summary>
    /// Thrown when a feature call has exhausted its allowed rate for the current time window.
    /// Callers can catch this and sleep until <see cref="RetryAfterUtc"/> before retrying.
    /// </summary>
    public sealed class LicenseRateLimitExceededException : Exception
    {
        /// <summary>The feature whose rate limit was exceeded.</summary>
        public string FeatureId
        { get; init; }

        /// <summary>Which check was performed (Module / User / Both).</summary>
        public LicenseChecks Checks
        { get; init; }

        /// <summary>UTC datetime at which the caller may retry.</summary>
        public DateTime RetryAfterUtc
        { get; init; }
    }

    /// <summary>
    /// Thrown when a license key has an invalid rate limiting configuration
    /// (e.g. tokens or limit count set without a window).
    /// </summary>
    public sealed class LicenseRateLimitConfigurationException : Exception
    {
        /// <summary>The license key whose rate limiting configuration is invalid.</summary>
        public Guid LicenseKeyId
        { get; init; }

        /// <summary>The feature being checked when the configuration error was detected.</summary>
        public string FeatureId
        { get; init; }
    }

}
