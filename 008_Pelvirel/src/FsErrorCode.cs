/*
 * Error codes whose numeric values match the numbers in their names, starting at 10000.
 */
namespace Pelvirel;

public enum FsErrorCode
{
    FS10000=10000,
    FS10001=10001,
    FS10002 = 10002,
    FS10003 = 10003,
}
