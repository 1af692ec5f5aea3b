/*
 * Per-call context for handlers: a cancellation token plus user and data-path settings.
 */
namespace Pelvirel.Framework.Server.Application;

public interface IApplicationContext
{
    string UserId { get; }
    string cDataPath { get; }
}

public interface IHandlerContext
{
    CancellationToken CancellationToken { get; }
    IApplicationContext AppContext { get; }
}
