/*
 * Command dispatch contracts: the mediator sends a command with an optional presenter and returns
 * a typed result. Pipeline behaviors wrap handling and call next to continue, and request handlers
 * produce a result for a request.
 */
using Pelvirel.Core;
using Pelvirel.Framework.Shared.Presentation;

namespace Pelvirel.Framework.Server.Application;

public delegate Task<TResult> CommandHandlerDelegate<TResult>();

public interface IMediator
{
    Task<IResult<TResult>> Send<TCommand, TResult>(
        TCommand command,
        IPresenter? presenter = null,
        CancellationToken cancellationToken = default)
        where TCommand : ICommand<TResult>;
}

public interface IPipelineBehavior<in TCommand, TResult>
    where TCommand : ICommand<TResult>
{
    Task<IResult<TResult>> Handle(
        TCommand command,
        CommandHandlerDelegate<IResult<TResult>> next,
        CancellationToken ct);
}

public interface IRequestHandler<in TRequest, TResponse>
    where TRequest : IRequest<TResponse>
{
    Task<IResult<TResponse>> Handle(TRequest request, CancellationToken ct);
}
