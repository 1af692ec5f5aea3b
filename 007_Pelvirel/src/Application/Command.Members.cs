namespace Pelvirel.Application
{
    using Microsoft.Extensions.Logging;
    using Pelvirel.Core;
    using Pelvirel.Extensions.Logging;

    /// <summary>
    /// The state half of Command: its context, logger and the one Result it reports (the scope's
    /// events are assigned into this instance, so it is never replaced).
    /// </summary>
    public abstract partial class Command<TRequest, TResult>
    {
        private IServiceProvider serviceProvider;

        public Interaction Context { get; set; }

        public ILogger Logger { get; set; } = LoggingService.GetDefaultLogger();

        public Result<TResult> Result { get; } = new Result<TResult>();
    }
}
