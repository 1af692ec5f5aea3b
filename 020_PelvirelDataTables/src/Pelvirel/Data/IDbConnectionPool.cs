/*
 * Declares a pool of connections, identified by ID, from which callers take a connection with Get
 * and hand it back with Return.
 */
using System.Collections.Concurrent;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Pelvirel.Data.Common;
using Pelvirel.Data.Entities.Updating;
using Pelvirel.Data.Meta;


namespace Pelvirel.Data
{
    public interface IDbConnectionPool
    {
        string ID { get; }
        Pelvirel.IDbConnection Get();
        void Return(Pelvirel.IDbConnection conn);
        void Reset();
        void Close();
    }
}
