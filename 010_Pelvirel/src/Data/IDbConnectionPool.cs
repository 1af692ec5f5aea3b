/*
 * Contract for a pool that hands out IDbConnection instances through Get and takes them back
 * through Return.
 */
using Pelvirel.Data.Logging;
using Pelvirel.Domein;

namespace Pelvirel.Data;

public interface IDbConnectionPool
{
    string ID { get; }
    IDbConnection Get();
    void Return(IDbConnection conn);
    void Reset();
    void Close();
}
