/*
 * Extends the ADO.NET IDbTransaction contract with an unsigned 64-bit TransactionId.
 */
using System.Data;

namespace Pelvirel.Data.Entities;

public interface IDbContextTransaction : IDbTransaction
{
    public ulong TransactionId { get; }
}
