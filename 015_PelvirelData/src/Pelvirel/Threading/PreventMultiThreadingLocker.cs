/*
 * Guards a code section against a second concurrent entry: Enter atomically flips a flag from 0 to
 * 1 and throws instead of waiting if it was already set. It then records the entering thread and
 * caller id for the error message. Because Enter returns the locker itself, a using block around
 * Enter releases it through Dispose, which calls Exit.
 */
using System;
using System.Threading;

namespace Pelvirel.Threading
{
    internal class PreventMultiThreadingLocker : IDisposable
    {
        internal int LockedBy { get { return lockedBy; } }
        internal int LockerId { get { return lockerId; } }
        // 0 niet locked, 1 wel locked
        private volatile int locked = 0;
        private int lockedBy;
        private int lockerId;

        internal PreventMultiThreadingLocker ()
        {
        }

        public void Dispose ()
        {
            Exit ();
        }

        public PreventMultiThreadingLocker Enter (int id)
        {
            // CompareExchange returns the prior value, so 1 means someone already holds it; there
            // is no blocking or retry.
            if (Interlocked.CompareExchange (ref locked, 1, 0) == 1)
                throw new Pelvirel.Data.Postgres.PreventMultiThreadingLockerPostgresDbException ($"Try Enter {id}. " +
                    $"PagingSeekingIndexTableStrategy.resetCommandsLocker wordt dubbel gelockt vanuit thread {Thread.CurrentThread.ManagedThreadId}. Locked by thread {LockedBy}. LockerId = {LockerId}.");
            lockedBy = Thread.CurrentThread.ManagedThreadId;
            lockerId = id;
            return this;
        }

        public void Exit ()
        {
            Interlocked.Exchange (ref locked, 0);
            lockerId = 0;
            lockedBy = 0;
        }
    }
}
