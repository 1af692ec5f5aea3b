/*
 * Contract for a handler that carries its Interaction context; GetResult returns null unless an
 * implementation supplies its own body.
 */
namespace Pelvirel.Application;

using Pelvirel.DependencyInjection;
using Pelvirel.Extensions.Logging;

public interface IInteractor : IServicesInjectable, ILoggable
{
    Interaction? Context { get; set; }

    public object? GetResult() => null;

    bool HasResult { get; }
}
