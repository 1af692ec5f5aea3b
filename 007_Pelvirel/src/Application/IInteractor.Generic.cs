/*
 * Typed interactor contracts: one Handle only completes, the other yields a result, and both take
 * injected services and logging.
 */
using Pelvirel.DependencyInjection;
using Pelvirel.Extensions.Logging;

namespace Pelvirel.Application
{
    public interface IInteractor<TRequest> : IInteractor, IServicesInjectable, ILoggable
    {
        Task Handle(TRequest request);
    }

    public interface IInteractor<TRequest, TResult> : IInteractor, IServicesInjectable, ILoggable
    {
        Task<TResult> Handle(TRequest request);
    }
}
