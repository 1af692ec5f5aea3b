/*
 * Declares a purge process contract: it exposes feedback, takes option switches, and runs against
 * a connection and a schema difference.
 */
using Pelvirel.Business;
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace Pelvirel.Ads.Process
{
    public interface IPurgeProcess
    {
        BusinessProcessFeedback Feedback { get; }
        void EnableOpschonen();
        void Execute(IDbConnection connection, SchemaDifference schemaDifference);
        bool SetOnlinePurge();
        bool SetDropTables();
    }
}
