using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Pelvirel.Threading;

/// <summary>
/// A re-entrant lock that waits at most 10 seconds in Enter (then throws, naming the thread that
/// holds it and what it was doing). Dispose exits, so "using (x.Enter())" holds it for a block.
/// </summary>
public class Lock : IDisposable
{
	volatile int locker = -1;
	private volatile int lockDepth = 0;
	private ConcurrentDictionary<int, LockAction> _threadAction = new ConcurrentDictionary<int, LockAction>();
	private AutoResetEvent _resetEvent = new AutoResetEvent(true);

	public void Dispose()
	{
		Exit();
	}

	public Lock Enter(string? action = null)
	{
		var timeout = 10000;
		int id = Thread.CurrentThread.ManagedThreadId;
		// The holding thread only counts up here, so every Enter needs its own Exit.
		if (locker == id)
		{
			lockDepth++;
			return this;
		}

		// The event starts signalled, and each successful wait takes the signal, so only one
		// thread at a time gets past this point.
		if (!_resetEvent.WaitOneNonAlertable(timeout))
		{
			// If no thread is recorded as holder, the event is signalled again and awaited once
			// more before giving up.
			if (locker <= 0)
			{
				_resetEvent.Set();
			}
			if (locker > 0 || !_resetEvent.WaitOneNonAlertable(timeout))
			{
				_threadAction.TryGetValue(locker, out var lockAction);
				throw new SynchronizationLockException($"Lock.Enter() timeout after 10 seconds. Locked by threadid {locker} with depth {lockDepth}, requested by {id}.\r\n{lockAction?.ToString() ?? "No lock action found."}");
			}
		}
		locker = id;
		lockDepth = 1;

		if (action != null)
		{
			// The action is stored per thread only so that a timeout message can say what the
			// holder was doing.
			_threadAction.AddOrUpdate(id, i => new LockAction { ThreadId = i, Action = action, Start = DateTime.UtcNow },
				(i, lockAction) =>
				{
					lockAction.Action = action;
					lockAction.Start = DateTime.UtcNow;
					return lockAction;
				});
		}
		return this;
	}

	public bool TryEnter(long timeout = 10000)
	{
		int id = Thread.CurrentThread.ManagedThreadId;
		if (locker == id)
		{
			lockDepth++;
			return true;
		}

		// Unlike Enter, this records no action, and the timeout is cast to int.
		if (!_resetEvent.WaitOneNonAlertable((int)timeout))
		{
			return false;
		}
		locker = id;
		lockDepth = 1;
		return true;
	}

	public bool IsEntered()
	{
		return (locker > 0) && (Thread.CurrentThread.ManagedThreadId == locker);
	}

	public void Exit()
	{
		int id = Thread.CurrentThread.ManagedThreadId;
		// An Exit from a thread that does not hold the lock does nothing.
		if (locker == id)
		{
			lockDepth--;
			if (lockDepth <= 0)
			{
				// The holder becomes 0 here, not the initial -1; IsEntered and the timeout path
				// treat any value up to 0 as free.
				locker = 0;
				_resetEvent.Set();
			}

			if (_threadAction.TryGetValue(id, out var lockAction))
			{
				lockAction.End = DateTime.UtcNow;
			}
		}
	}

	public bool HasLock()
	{
		return locker == Thread.CurrentThread.ManagedThreadId;
	}
}

internal class LockAction
{
	public int ThreadId;
	public string Action;
	public DateTime Start;
	public DateTime End;

	public override string? ToString()
	{
		return $"Thread '{ThreadId}' started on '{Start}'{((End > Start) ? $" ended on '{End}'" : "")}: '{Action}'";
	}
}
