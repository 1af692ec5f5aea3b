/*
 * Dispatches commands to their handlers through a chain of pipeline behaviors resolved from the
 * service provider. The one-type-argument Send calls the two-type-argument overload by reflection,
 * using the command's runtime type, so behaviors and handlers are resolved for the concrete
 * command class. SendCore picks the handler, builds the innermost step, wraps it in the behaviors
 * and runs the result.
 */
using Pelvirel.Core;
using Pelvirel.Framework.Server.Reflection;
using Microsoft.Extensions.DependencyInjection;

using Microsoft.Extensions.Logging;

namespace Pelvirel.Framework.Server.Application;

internal sealed class Mediator(IServiceProvider sp, IInteractionProcessor processor) : IMediator
{
    /// <summary>
    /// Found once per process; Single throws during type initialization if no public method, or
    /// more than one, matches these filters.
    /// </summary>
    private static readonly System.Reflection.MethodInfo SendGenericMethod =
    typeof(Mediator)
        .GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
        .Single(m => m.Name == nameof(Send)
                     && m.IsGenericMethodDefinition
                     && m.GetGenericArguments().Length == 2
                     && m.GetParameters().Length == 3
                     && m.GetParameters()[2].ParameterType == typeof(CancellationToken));

    public Task<Pelvirel.Core.IResult<TResult>> Send<TResult>(ICommand<TResult> command, CancellationToken ct = default)
    {
        ArgumentNullException.ThrowIfNull(command);

        // The presenter is passed as null here, so interactor handlers reached this way run with
        // the null presenter.
        return (Task<Pelvirel.Core.IResult<TResult>>)SendGenericMethod.MakeGenericMethod(command.GetType(), typeof(TResult))
            .Invoke(this, [command, null, ct])!;
    }

    public Task<Pelvirel.Core.IResult<TResult>> Send<TCommand, TResult>(TCommand command, Shared.Presentation.IPresenter? presenter = null,
        CancellationToken ct = default) where TCommand : ICommand<TResult>
    {
        ArgumentNullException.ThrowIfNull(command);
        return SendCore<TCommand, TResult>(command, presenter, ct);
    }

    private async Task<Pelvirel.Core.IResult<TResult>> SendCore<TCommand, TResult>(
        TCommand command, Shared.Presentation.IPresenter? presenter, CancellationToken ct) where TCommand : ICommand<TResult>
    {
        var handler = FindCommandHandler<TCommand, TResult>();
        
        // A handler that also implements this interface is run by the interaction processor with
        // the given presenter, or the null presenter when none is given; any other handler has its
        // Handle called with the token.
        var interactorWithResult = handler as Pelvirel.Application.IInteractorWithResult<Result<TResult>>;

        // Innermost = invoke the handler itself
        
        CommandHandlerDelegate<Pelvirel.Core.IResult<TResult>> core =
            interactorWithResult != null
                ? async () => await processor.ExecuteWithResultAsync<TCommand, TResult>(presenter ?? Shared.Presentation.Presenters.Null, interactorWithResult, command) 
                : () => handler.Handle(command, ct);

        // Wrap with behaviors (outermost first)
        var behaviors = sp.GetServices<IPipelineBehavior<TCommand, TResult>>().ToList();
        // Looping backwards makes the first registered behavior the outermost: with behaviors [A,
        // B] a call runs A, then B, then the handler.
        for (var i = behaviors.Count - 1; i >= 0; i--)
        {
            var behavior = behaviors[i];
            // Copying core into a local freezes the current inner step; capturing core itself
            // would make each lambda call itself once the loop reassigns it.
            var localNext = core;
            core = () => behavior.Handle(command, localNext, ct);
        }

        return await core().ConfigureAwait(false);
    }

    private ICommandHandler<TCommand, TResult> FindCommandHandler<TCommand, TResult>()
        where TCommand : ICommand<TResult>
    {
        var handler = sp.GetService<ICommandHandler<TCommand, TResult>>();
        
        if (null != handler)
            return handler;
            
        // Naming-convention fallback: for a command type X.CreateOrder the type
        // X.CreateOrderCommandHandler is looked up and then resolved from the container.
        var handlerType = TypeLocator.Application.FindType($"{typeof(TCommand).FullName}CommandHandler", true);
        if (null != handlerType)
            handler = sp.GetService(handlerType) as ICommandHandler<TCommand, TResult>;
        
        // Reached when neither lookup yields a handler, including a convention type the container
        // cannot resolve or that lacks the expected interface.
        return handler ?? throw new InvalidOperationException($"No handler registered for {typeof(TCommand).FullName} -> {typeof(TResult).FullName}");
    }
}
