using Pelvirel.Core;

namespace Pelvirel.Framework.Server.Application;

/// <summary>
/// A request answered with an IResult&lt;TResponse&gt; by its IRequestHandler.
/// </summary>
public interface IRequest<out TResponse>
{
}

/// <summary>
/// A command sent through IMediator.Send; TResult is the type of the result's Value.
/// </summary>
public interface ICommand<out TResult> : IRequest<TResult>
{
}

/// <summary>
/// The handler IMediator finds for a command (in DI, or by the "…CommandHandler" name); its
/// Handle is IRequestHandler's.
/// </summary>
public interface ICommandHandler<in TCommand, TResult> : IRequestHandler<TCommand, TResult>
    where TCommand : ICommand<TResult>
{
}
