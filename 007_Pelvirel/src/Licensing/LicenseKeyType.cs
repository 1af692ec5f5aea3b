/*
 * Kinds of license key, with explicit values and zero for Unknown.
 */
namespace Pelvirel.Licensing;

public enum LicenseKeyType
{
    Unknown = 0,
    User = 1,
    Floating = 2,
    Module = 3
}
