/*
 * Checks LookupList index assignment, FList moves of a block of selected rows,
 * ProgressInfoCancelFeedback with and without a synchronizing object, and the Encoding lookup by
 * code page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pelvirel.Collections.Generic;
using Pelvirel.Domein;
using Xunit;

namespace Pelvirel.Framework.Core.Tests;

public class CollectionsProgressAndEncodingTests
{
    private sealed class Item : ILookupKey<string>
    {
        public Item(string key) { Key = key; }
        public string Key { get; }
        public string GetLookupKey() => Key;
    }

    [Fact]
    public void LookupList_SettingAnItemByIndex_MovesTheKey()
    {
        var list = new LookupList<string, Item>();
        list.Add(new Item("a"));
        var z = new Item("z");

        // Assigning at index 0 replaces both the item and its key: a can no longer be found, and z
        // can.
        list[0] = z;

        Assert.Same(z, list["z"]);
        Assert.False(list.ContainsKey("a"));
    }

    [Fact]
    public void FList_MovingTwoAdjacentRowsDown_KeepsTheirOrder()
    {
        var list = new List<string> { "A", "B", "C", "D" };

        // Indices 1 and 2 (B and C) move down one place together, so D moves above them: the
        // result is A D B C, with B still before C.
        FList.MoveDownIndices(new List<int> { 1, 2 }, list);

        Assert.Equal(new[] { "A", "D", "B", "C" }, list);
    }

    [Fact]
    public void FList_MovingTheFirstTwoRowsUp_LeavesThem()
    {
        var list = new List<string> { "A", "B", "C" };

        // Index 0 is already at the top, so the block made of 0 and 1 stays where it is.
        FList.MoveUpIndices(new List<int> { 0, 1 }, list);

        Assert.Equal(new[] { "A", "B", "C" }, list);
    }

    /// <summary>A UI thread stand-in: BeginInvoke only queues, Invoke runs at once.</summary>
    private sealed class QueueingSyncObject : ISynchronizeInvoke
    {
        public readonly List<(Delegate, object[])> Queued = new List<(Delegate, object[])>();
        /// <summary>
        /// Always true, so the feedback has to go through BeginInvoke or Invoke.
        /// </summary>
        public bool InvokeRequired => true;
        /// <summary>
        /// Never runs the delegate; it only stores the delegate in Queued.
        /// </summary>
        public IAsyncResult BeginInvoke(Delegate method, object[] args)
        {
            Queued.Add((method, args));
            return null;
        }
        public object EndInvoke(IAsyncResult result) => null;
        public object Invoke(Delegate method, object[] args) => method.DynamicInvoke(args);
    }

    [Fact]
    public void ProgressInfoCancel_WithAUiSyncObject_ReturnsTheHandlersCancel()
    {
        var feedback = new ProgressInfoCancelFeedback { SyncObject = new QueueingSyncObject() };
        // cancel can only come back true if the handler ran through Invoke, because BeginInvoke
        // here never runs it.
        feedback.ProgressInfo += (s, e) => e.Cancel = true;

        feedback.OnProgressInfo(0.5, out bool cancel);

        Assert.True(cancel);
    }

    [Fact]
    public void ProgressInfoCancel_WithoutSyncObject_RunsEveryHandler()
    {
        // No SyncObject is set.
        var feedback = new ProgressInfoCancelFeedback();
        var seen = new List<string>();
        feedback.ProgressInfo += (s, e) => seen.Add("first");
        feedback.ProgressInfo += (s, e) => seen.Add("second");

        // Both handlers run, in subscription order.
        feedback.OnProgressInfo(0.5, out bool _);

        Assert.Equal(new[] { "first", "second" }, seen);
    }

    [Fact]
    public void Encoding_GetEncoding_ReturnsTheRequestedCodePage()
    {
        // The encoding returned reports the same code page that was asked for.
        Assert.Equal(850, Pelvirel.Text.Encoding.GetEncoding(850).CodePage);
    }
}
