/*
 * Pipeline behavior that times the rest of a command's pipeline with a stopwatch and logs the
 * command type's name and the elapsed milliseconds at information level.
 */
using System.Diagnostics;
using Microsoft.Extensions.Logging;

namespace Pelvirel.Framework.Server.Application;

public sealed class DurationBehavior<TCommand, TResult> : IPipelineBehavior<TCommand, TResult>
    where TCommand : ICommand<TResult>
{
    private readonly ILogger<DurationBehavior<TCommand,TResult>> _logger;

    public DurationBehavior(ILogger<DurationBehavior<TCommand,TResult>> _logger) => this._logger = _logger;

    public async Task<Pelvirel.Core.IResult<TResult>> Handle(TCommand command,
        CommandHandlerDelegate<Pelvirel.Core.IResult<TResult>> next, CancellationToken ct)
    {
        var sw = Stopwatch.StartNew();
        // The log call sits in finally, so a handler that throws or is cancelled still has its
        // duration logged before the exception propagates.
        try { return await next().ConfigureAwait(false); }
        finally { sw.Stop(); _logger.LogInformation("Handled {Command} in {ElapsedMilliseconds} ms", typeof(TCommand).Name, sw.ElapsedMilliseconds); }
    }
}
