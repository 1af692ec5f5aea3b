/*
 * Flags that combine: User and Module use separate bits, so both together are 0x11.
 */
namespace Pelvirel.Licensing
{
    using System;

    [Flags]
    public enum LicenseChecks
    {
        None = 0x00,
        User = 0x01,
        Module = 0x10
    }
}
