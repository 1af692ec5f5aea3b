/*
 * Flag options for running an interaction, and a typed-result interactor contract whose Result
 * must be a Result subclass with a parameterless constructor.
 */
using Pelvirel.Core;
using Pelvirel.Framework.Server.Application;
using Pelvirel.Framework.Shared.Presentation;

namespace Pelvirel.Application;

/// <summary>
/// The values are powers of two, so options combine with |; for example, UIThread | Nested is 9.
/// </summary>
[Flags]
public enum InteractionOptions
{
    Default = 0,
    UIThread                    = 1,
    SingleWorkerThread          = 2,
    // Named by Pelvirel.Application: the option of a request's interaction (InteractionRequestHandler).
    Start                       = 4,
    Nested                      = 8,
    
}

public interface IInteractorWithResult<TResult> : IInteractorWithResult
    where TResult : Result, new()
{
    TResult Result { get; }
}
