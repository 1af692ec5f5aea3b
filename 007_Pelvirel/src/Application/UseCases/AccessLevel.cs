/*
 * Access is either none or full, with no levels in between.
 */
namespace Pelvirel.Application.UseCases
{
    public enum AccessLevel
    {
        None, // = 0
        Full  // = 1
    }
}
