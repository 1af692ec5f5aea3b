/*
 * Declares Lock, which returns a Lock object, and a matching Unlock.
 */
using System.Data.Common;
using Pelvirel.Threading;

namespace Pelvirel.Data;

public interface IDbConnectionLockable
{
    Lock Lock();
    void Unlock();
}
