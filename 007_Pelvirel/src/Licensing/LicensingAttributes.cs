using Pelvirel.Framework.Shared.Validation;
using System;

namespace Pelvirel.Licensing
{

    /// <summary>
    /// Markeert een interactor als feature ( feature id required!! )die via het licentiesysteem benaderd kan worden.
    /// </summary>
    /// <remarks>
    /// Deze markering kan bij een inheritance hiererchy op iedere class in de hiererchy gezet worden.
    /// Stapelen van Feature attributes is ook mogelijk. Interactor kan op deze manier in zowel de base als de child klasse gezet worden.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
    public sealed class FeatureAttribute  : Attribute
    {
        /// <summary>
        /// Id is not validated here. An empty or whitespace id makes the request check skip this
        /// feature.
        /// </summary>
        private readonly string id;
        private readonly LicenseChecks Checks = LicenseChecks.User;

        /// <summary>
        /// checks is a flag set. Passing both User and Module makes both claims run, module first.
        /// tokensPerUse and minimumRateLimitTier are passed unchanged to each claim.
        /// </summary>
        public FeatureAttribute(string id, LicenseChecks checks = LicenseChecks.User,
            int tokensPerUse = 1, int minimumRateLimitTier = 0)
        {
            this.id = id;
            Checks = checks;
            TokensPerUse = tokensPerUse;
            MinimumRateLimitTier = minimumRateLimitTier;
        }

        public string Id
        {
            get { return id; }
        }

        /// <summary>
        /// The number of tokens consumed per use of the interactor (default: 1).
        /// Backward compatible: existing attributes without TokensPerUse use 1.
        /// </summary>
        public int TokensPerUse
        { get; }

        /// <summary>
        /// Minimum rate limit tier required for this feature.
        /// The highest tier in the license must be >= this value.
        /// Default: Standard
        /// </summary>
        public int MinimumRateLimitTier
        { get; }

        /// <summary>
        /// Inherited = false means a lookup on a derived interactor type finds only the Feature
        /// attributes declared on that class itself.
        /// </summary>
        public bool HasUserCheck => Checks.HasFlag(LicenseChecks.User);

        public bool HasModuleCheck => Checks.HasFlag(LicenseChecks.Module);

    }

    /// <summary>
    /// To markeert interactors die expliciet juist niet via het licentiesysteem benaderd moeten worden.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class ExcludedAttribute : Attribute
    {
    }

}
