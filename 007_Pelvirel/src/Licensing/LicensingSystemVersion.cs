/*
 * Licensing system generations. The members without values take 1 and 2.
 */
namespace Pelvirel.Licensing;

public enum LicensingSystemVersion
{
    None = 0,

    _1_0,

    _2_0,
}
