/*
 * A provider builds an ILookup from a type and optional arguments; the lookup then lists its items
 * and finds a single item by value.
 */
using System.Collections.Generic;
namespace Pelvirel.Settings.Lookup
{
    public interface ILookupProvider
    {
        ILookup GetLookup(System.Type lookupType, params object[] args);
    }

    public interface ILookup
    {
        IEnumerable<ILookupItem> GetItems();
        ILookupItem GetItem(object value);
    }

}
