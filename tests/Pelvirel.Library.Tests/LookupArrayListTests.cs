/*
 * Tests that the lookup lists keep their key index in step with their contents: replacing an item
 * by index must drop the old key and register the new one, and Remove must find the stored item by
 * its key rather than by reference.
 */
using Pelvirel.Collections;
using Pelvirel.Collections.Generic;
using Xunit;

namespace Pelvirel.Library.Tests;

public class LookupArrayListTests
{
    private sealed class Item : ILookupKey, ILookupKey<string>
    {
        public Item(string key) { Key = key; }
        public string Key { get; }
        public string GetLookupKey() => Key;
        object ILookupKey.GetLookupKey() => Key;
    }

    [Fact]
    public void LookupArrayList_SettingAnItemByIndex_MovesTheKey()
    {
        var list = new LookupArrayList();
        list.Add(new Item("a"));
        var z = new Item("z");

        list[0] = z;

        Assert.Same(z, list.GetByKey("z"));
        Assert.False(list.ContainsKey("a"));
    }

    [Fact]
    public void LookupArrayList_RemovingAnEqualKeyedCopy_RemovesTheStoredItem()
    {
        var list = new LookupArrayList();
        list.Add(new Item("a"));

        // A separate instance with the same key; Item does not override Equals, so only a
        // key-based match can remove the stored one.
        list.Remove(new Item("a"));

        Assert.Equal(0, list.Count);
    }

    [Fact]
    public void LookupListTS_SettingAnItemByIndex_MovesTheKey()
    {
        var list = new LookupListTS<string, Item>();
        list.Add(new Item("a"));
        var z = new Item("z");

        list[0] = z;

        Assert.Same(z, list["z"]);
        Assert.False(list.ContainsKey("a"));
    }
}
