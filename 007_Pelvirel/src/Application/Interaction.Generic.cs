/*
 * Runs an interactor's Handle in three forms: a typed request with a typed result, a typed request
 * with no result, and a runtime form that finds Handle by reflection. Each StartAsync calls
 * OnStarting and creates a fresh InputRequest completion source. It then starts Handle on
 * InteractionScheduler, first setting this interaction as the current root on that scheduler. It
 * keeps the task Handle returns in InteractionTask and finally awaits Continue. GetResult is how
 * the outcome is read back.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Pelvirel.Framework.Shared.Application;
using Pelvirel.Framework.Shared.DependencyInjection;
using Pelvirel.Framework.Shared.Presentation;
using Pelvirel.Core;
using Pelvirel.Framework.Server.Core;

namespace Pelvirel.Application
{
  public class Interaction<TRequest, TResult> : Interaction
  {
    public TRequest Request
    {
      get;
      set;
    }
    internal Interaction(IInteractor interactor, IPresenter presenter, InteractionOptions options) : base(interactor, presenter, options)
    {
    }
    internal Interaction(Interaction parentContext) : base(parentContext)
    {
    }

    public TResult Result => GetResult<TResult>();
    public async Task StartAsync()
    {
      OnStarting();
      InputRequest = new TaskCompletionSource<object>();
      // StartNew yields a Task<Task>. Awaiting it only waits until Handle has returned its task,
      // which is stored unawaited, so Handle may still be running when Continue starts.
      InteractionTask = await Task.Factory.StartNew(() =>
      {
        Interaction.SetCurrentRoot(this);
        return (Interactor as IInteractor<TRequest, TResult>).Handle(Request);
      }, CancellationToken.None, TaskCreationOptions.None, InteractionScheduler);

      await Continue();
    }

    public override object GetResult()
    {
      // Result blocks until the handler finishes and rethrows a handler failure wrapped in an
      // AggregateException.
      return (InteractionTask as Task<TResult>).Result;
    }
    public override object GetRequest()
    {
      return Request;
    }

  }

  public class InteractionRuntime : Interaction
  {
    public object Request
    {
      get;
      set;
    }
    public InteractionRuntime(IInteractor interactor, IPresenter presenter, InteractionOptions options) : base(interactor, presenter, options)
    {
    }
    public InteractionRuntime(Interaction parentContext) : base(parentContext)
    {
    }
    public object Result => GetResult();
    public async Task StartAsync()
    {
      OnStarting();
      InputRequest = new TaskCompletionSource<object>();
      InteractionTask = await Task.Factory.StartNew(() =>
      {
        MethodInfo method = this.Interactor.GetType().GetMethod("Handle");
        Interaction.SetCurrentRoot(this);
        // DoNotWrapExceptions lets an exception from Handle surface as itself rather than inside a
        // TargetInvocationException. A Handle that does not return a Task leaves InteractionTask
        // null.
        return method.Invoke(Interactor, BindingFlags.DoNotWrapExceptions, null, new object[] { Request }, null) as Task;
      }, CancellationToken.None, TaskCreationOptions.None, InteractionScheduler);
      await Continue();
    }

    public override object GetResult()
    {
      if (!Interactor.HasResult)
      {
        return null;
      }
      object result = Interactor.GetResult();
      // When the interactor reports no value, it is read from the handler task's Result through
      // dynamic binding; for example, a Task<int> yields its int.
      if (result == null)
      {
        dynamic task = InteractionTask;
        if( task != null )
        {
          result = task.Result;
        }
      }
      return result;
    }
    public override object GetRequest()
    {
      return Request;
    }
  }

  public class Interaction<TRequest> : Interaction
  {
    public TRequest Request
    {
      get;
      set;
    }
    public Interaction(IInteractor interactor, IPresenter presenter, InteractionOptions options) : base(interactor, presenter, options)
    {
    }
    public Interaction(Interaction parentContext) : base(parentContext)
    {
    }
    public async Task StartAsync()
    {
      OnStarting();
      InputRequest = new TaskCompletionSource<object>();
      InteractionTask = await Task.Factory.StartNew(() =>
      {
        Interaction.SetCurrentRoot(this);
        return (Interactor as IInteractor<TRequest>).Handle(Request);
      }, CancellationToken.None, TaskCreationOptions.None, InteractionScheduler);

      await Continue();
    }

    public override object GetResult()
    {
      // Interactions of this form have no result type, so this is always null.
      return null;
    }

    public override object GetRequest()
    {
      return Request;
    }
  }
}
