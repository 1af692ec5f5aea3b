/*
 * Adapts a command to the request-handler interface: handling a request runs this command through
 * Interaction with the null presenter and returns the interaction's result.
 */
namespace Pelvirel.Application
{
    using Pelvirel.Core;
    using Pelvirel.Framework.Server.Application;
    using Pelvirel.Framework.Shared.Presentation;

    public abstract class CommandHandler<TRequest, TResult> : Command<TRequest, TResult>, ICommandHandler<TRequest, TResult>, IRequestHandler<TRequest, TResult> where TRequest : ICommand<TResult>
    {
        async Task<IResult<TResult>> IRequestHandler<TRequest, TResult>.Handle(TRequest request, CancellationToken ct)
        {
            return await Interaction.ExecuteWithResultAsync(Presenters.Null, this, request);
        }
    }
}
