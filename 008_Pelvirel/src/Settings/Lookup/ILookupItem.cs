/*
 * One lookup entry that pairs display text with its underlying object value.
 */
namespace Pelvirel.Settings.Lookup
{
    public interface ILookupItem
    {
        string DisplayText { get; }
        object Value { get; }
    }

}
