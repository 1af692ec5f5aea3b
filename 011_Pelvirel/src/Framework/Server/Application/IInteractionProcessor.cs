/*
 * Runs an interactor for a request with a presenter and InteractionOptions, yielding a
 * Result<TResult> asynchronously.
 */
using Pelvirel.Application;
using Pelvirel.Core;
using Pelvirel.Framework.Shared.Presentation;

namespace Pelvirel.Framework.Server.Application;

public interface IInteractionProcessor
{
    Task<Result<TResult>> ExecuteWithResultAsync<TRequest, TResult>(
        IPresenter presenter,
        IInteractorWithResult<Result<TResult>> interactor,
        TRequest request,
        InteractionOptions options = InteractionOptions.Default);
}
