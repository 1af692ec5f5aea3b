/*
 * Wraps plain delegates as interactors so that callers need not write a subclass. The four factory
 * methods pick a wrapper by delegate shape: synchronous, asynchronous with a request, asynchronous
 * with a request and the interaction, or asynchronous with only the interaction. Each wrapper
 * keeps its delegate in a readonly field and calls it from Handle.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Pelvirel.Application
{
  public static class InteractorFactory
  {
    public static IInteractor<TRequest, TResult> Create<TRequest, TResult>(Func<TRequest, TResult> interactor) => new FuncInteractor<TRequest, TResult>(interactor);
    public static IInteractor<TRequest, TResult> CreateAsync<TRequest, TResult>(Func<TRequest, Task<TResult>> interactor) => new FuncAsyncInteractor<TRequest, TResult>(interactor);
    public static IInteractor<TRequest, TResult> CreateAsync<TRequest, TResult>(Func<TRequest, Interaction, Task<TResult>> interactor) => new FuncAsyncWithPresenterInteractor<TRequest, TResult>(interactor);
    public static IInteractor<object, TResult> CreateAsync<TResult>(Func<Interaction, Task<TResult>> interactor) => new FuncAsyncWithPresenterWithoutRequestInteractor<TResult>(interactor);
  }

  internal class FuncInteractor<TRequest, TResult> : Interactor<TRequest, TResult>
  {
    private readonly Func<TRequest, TResult> interactor;
    internal FuncInteractor(Func<TRequest, TResult> interactor)
    {
      this.interactor = interactor;
    }
    public override Task<TResult> Handle(TRequest request)
    {
      // The delegate runs synchronously inside Handle, so an exception it throws escapes Handle
      // directly instead of arriving through a faulted task.
      return Task.FromResult(interactor.Invoke(request));
    }
  }

  internal class FuncAsyncInteractor<TRequest, TResult> : Interactor<TRequest, TResult>
  {
    private readonly Func<TRequest, Task<TResult>> interactor;
    internal FuncAsyncInteractor(Func<TRequest, Task<TResult>> interactor)
    {
      this.interactor = interactor;
    }
    public override async Task<TResult> Handle(TRequest request)
    {
      return await interactor.Invoke(request);
    }
  }

  internal class FuncAsyncWithPresenterInteractor<TRequest, TResult> : Interactor<TRequest, TResult>
  {
    private readonly Func<TRequest, Interaction, Task<TResult>> interactor;
    internal FuncAsyncWithPresenterInteractor(Func<TRequest, Interaction, Task<TResult>> interactor)
    {
      this.interactor = interactor;
    }
    public override async Task<TResult> Handle(TRequest request)
    {
      // Passes Context as it is at the moment of the call; it stays null unless it has been
      // assigned.
      return await interactor.Invoke(request, Context);
    }
  }
  internal class FuncAsyncWithPresenterWithoutRequestInteractor<TResult> : Interactor<object, TResult>
  {
    private readonly Func<Interaction, Task<TResult>> interactor;
    internal FuncAsyncWithPresenterWithoutRequestInteractor(Func<Interaction, Task<TResult>> interactor)
    {
      this.interactor = interactor;
    }
    public override async Task<TResult> Handle(object request)
    {
      // The request argument is ignored and only Context reaches the delegate, which is why the
      // request type is object.
      return await interactor.Invoke(Context);
    }
  }
}
