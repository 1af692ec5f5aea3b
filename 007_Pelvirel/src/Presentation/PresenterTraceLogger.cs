/*
 * Logger decorator that forwards every call to an inner ILogger and, for each Log call, also sends
 * the formatted message to a presenter as a Trace response. The presenter receives the message on
 * every Log call, because Log does not check IsEnabled first.
 */
using Pelvirel.Framework.Shared.Application;
using System;
using Microsoft.Extensions.Logging;
using Pelvirel.Framework.Shared.Presentation;

namespace Pelvirel.Presentation
{
    class PresenterTraceLogger : ILogger
    {
        private readonly ILogger _logger;
        private readonly IPresenter _presenter;

        public PresenterTraceLogger(ILogger logger, IPresenter presenter)
        {
            _logger = logger;
            _presenter = presenter;
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            _logger.Log(logLevel, eventId, state, exception, formatter);
            _presenter.Handle(new Application.Responses.Trace(formatter(state, exception)));
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            return _logger.IsEnabled(logLevel);
        }

        public IDisposable BeginScope<TState>(TState state)
        {
            return _logger.BeginScope(state);
        }
    }
}
