/*
 * Checks LookupList lookup by key after adds, after removal by key and after removal by item, and
 * that adding an item under an existing key replaces the old item in place.
 */
using Pelvirel.Collections.Generic;
using Xunit;

namespace Pelvirel.Framework.Core.Tests;

public class LookupListTests
{
    private sealed class Item : ILookupKey<string>
    {
        public Item(string key, int value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }
        public int Value { get; }
        public string GetLookupKey() => Key;
    }

    [Fact]
    public void FindsItemByKeyAfterAddsAndRemoves()
    {
        var list = new LookupList<string, Item>();
        list.Add(new Item("a", 1));
        list.Add(new Item("b", 2));
        list.Add(new Item("c", 3));
        list.RemoveByKey("a");
        // Removes c by passing the item found under its key.
        list.Remove(list["c"]);

        Assert.Equal(2, list["b"].Value);
        Assert.False(list.ContainsKey("a"));
        // Seek returns null for the removed key.
        Assert.Null(list.Seek("c"));
        Assert.Single(list);
    }

    [Fact]
    public void AddingAnExistingKeyReplacesTheItemInPlace()
    {
        var list = new LookupList<string, Item>();
        list.Add(new Item("a", 1));
        list.Add(new Item("b", 2));
        // Uses the same key as the first item.
        list.Add(new Item("a", 9));

        Assert.Equal(2, list.Count);
        // The new item takes index 0, the old item's place, and the count stays at 2.
        Assert.Equal(9, list[0].Value);
        Assert.Equal(9, list["a"].Value);
    }
}
