using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Pelvirel.Framework.Server.Abstractions;

namespace Pelvirel.Extensions.Logging;

/// <summary>
/// The logger that interactors and sessions start with: the host's ILoggerProvider when the host
/// has one, else a provider that writes nothing.
/// </summary>
public static class LoggingService
{
    public static ILoggerProvider GetDefaultLoggerProvider()
        => Hosting.Host?.Services?.GetService<ILoggerProvider>() ?? NullLoggerProvider.Instance;

    public static ILogger GetDefaultLogger()
        => GetDefaultLoggerProvider().CreateLogger("Pelvirel");
}
