using System;

namespace Pelvirel.Data.Exceptions;

/// <summary>
/// A record could not be locked, usually because another user holds it.
/// </summary>
public class LockFailedException : Exception
{
    /// <param name="lockedBy">Who holds the lock, when known; null or empty leaves it out.</param>
    public LockFailedException(string table, int recno, string lockedBy)
        : base("Record " + recno + " of table " + table + " could not be locked." + (string.IsNullOrEmpty(lockedBy) ? "" : " " + lockedBy))
    {
    }
}
