/*
 * Defines three distinct version values, zero through two.
 */
namespace Pelvirel
{
    public enum DbCredentialVersion
    {
        Legacy = 0,
        /// <summary>
        /// Same value as Legacy, so the two names compare equal.
        /// </summary>
        V1 = Legacy,
        V2 = 1,
        V3 = 2,
    }
}
