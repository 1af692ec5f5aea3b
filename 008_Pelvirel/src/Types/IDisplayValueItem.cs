/*
 * Pairs a display string with an underlying object value.
 */
namespace Pelvirel.Types
{
    public interface IDisplayValueItem
    {
        string Display { get; }
        object Value { get; }
    }
}
