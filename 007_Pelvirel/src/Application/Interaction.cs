/*
 * Runs interactors inside an Interaction context that carries the presenter, options, session,
 * cancellation token and service lookup for one run. The static Execute and ExecuteAsync methods
 * build a context, assign it to the interactor, push it on an async-local stack so Current
 * reflects it, call Handle and pop it again. With SingleWorkerThread, the handler runs on a
 * dedicated SingleThreadTaskScheduler. Create and StartAsync register the context in a session's
 * InteractionRepository so it can be found by id and resumed. Resuming is a handshake:
 * WaitForResponseAsync completes InputRequest, and a later ContinueWith supplies the answer.
 */
namespace Pelvirel.Application;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Pelvirel;
using Pelvirel.Application;
using Pelvirel.Application.Resources;
using Pelvirel.Core;
using Pelvirel.DependencyInjection;
using Pelvirel.Extensions.Logging;
using Pelvirel.Framework.Server.Application;
using Pelvirel.Framework.Server.Core;
using static Pelvirel.Framework.Server.Hosting;
using Pelvirel.Framework.Shared.Presentation;
using Pelvirel.Net.Http;
using Pelvirel.Presentation;
using Pelvirel.Presentation.WebApi;
using Pelvirel.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;

/// <summary>
/// Implements IServiceProvider by delegating to the interactor's services, so a context can be
/// passed wherever a provider is expected.
/// </summary>
public abstract class Interaction : IServiceProvider, IHandlerContext
{
    public Interaction()
    {
        // Id is a fresh GUID string; FindBy takes such an id to look a context up in a session.
        Id = Guid.NewGuid().ToString();
    }

    /// <summary>
    /// Chains to the parameterless constructor first, so this context also gets an Id.
    /// </summary>
    public Interaction(IInteractor interactor, IPresenter presenter, InteractionOptions options) : this()
    {
        Interactor = interactor;
        Presenter = presenter;
        Options = options;
    }

    /// <summary>
    /// A child context shares its parent's presenter, session and cancellation token but gets no
    /// Id, options or interactor.
    /// </summary>
    public Interaction(Interaction parentContext)
    {
        Parent = parentContext;
        Presenter = parentContext.Presenter;
        // Copies the raw session field, so a parent without its own session leaves the child
        // falling back to GlobalSession as well.
        Session = parentContext._session;
        CancellationToken = parentContext.CancellationToken;
    }

    /// <summary>
    /// Kept in its own AsyncLocal, separate from the Current stack; pushes and pops never change
    /// it, only SetCurrentRoot does.
    /// </summary>
    public static Interaction? CurrentRoot => _currentRoot.Value;

    internal static void SetCurrentRoot(Interaction root)
    {
        _currentRoot.Value = root;
    }


    /// <summary>
    /// A per-async-flow stack of active interactions, so nested runs restore the outer one when
    /// they end. The stack object is created lazily; each push or pop stores a copy, so flows that
    /// branch from one another never modify a shared stack.
    /// </summary>
    private static AsyncLocal<Stack<Interaction>?> current = new();

    private static readonly AsyncLocal<Interaction?> _currentRoot = new();

    public static Interaction? Current
    {
        get
        {
            if (current.Value == null)
            {
                current.Value = new Stack<Interaction>();
            }
            // Returns null rather than throwing when nothing has been pushed in this flow;
            // otherwise Peek gives the most recently pushed, innermost interaction.
            return current.Value.Count > 0 ? current.Value.Peek() : null;
        }
    }

    internal static void SetCurrentInteraction(Interaction interaction)
    {
        // The Stack copy constructor enumerates from the top and pushes in that order, which
        // reverses the items, so copying twice restores the order. With A below B, the first copy
        // has A on top and the second has B on top again. Because the push goes into this new
        // copy, stacks seen by other flows stay as they were.
        var stack = current.Value == null ? new Stack<Interaction>() : new Stack<Interaction>(new Stack<Interaction>(current.Value));
        stack.Push(interaction);
        current.Value = stack;
    }

    internal static void RemoveCurrentInteraction(Interaction interaction)
    {
        // Only the top interaction may be removed; a push/pop mismatch, such as removing an outer
        // context while an inner one is still on top, throws instead of unwinding. Each call
        // therefore needs a matching earlier SetCurrentInteraction in the same flow.
        if (current.Value.Peek() != interaction)
        {
            throw new Exception("Invalid current interaction.");
        }

        // Copies before popping, for the same reason as SetCurrentInteraction.
        var stack = new Stack<Interaction>(new Stack<Interaction>(current.Value));
        _ = stack.Pop();
        current.Value = stack;
    }

    public string? Id { get; private set; }

    public Interaction? Parent { get; private set; }

    public IPresenter? Presenter { get; set; }

    public InteractionOptions Options { get; private set; }

    public IInteractor? Interactor { get; set; }

    public TaskScheduler? InteractionScheduler { get; internal set; }

    public CancellationToken CancellationToken { get; internal set; }

    public HttpContext? HttpContext
    {
        get
        {
            // The context is held weakly, so it does not keep a finished request's HttpContext
            // alive; once it is collected, or if it was never set, the getter returns null.
            if (_httpContext?.TryGetTarget(out var value) != true)
            {
                return null;
            }
            return value;
        }
        set => _httpContext = value is null ? null : new WeakReference<HttpContext>(value);
    }

    /// <summary>
    /// Invoked by ContinueWith or Continue once the run has finished, with this context,
    /// GetResult() and HttpContext, on InteractionScheduler.
    /// </summary>
    public Action<Interaction, object, HttpContext>? OnCompletedAction { get; set; }

    private WeakReference<HttpContext>? _httpContext;

    /// <summary>
    /// Completed by WaitForResponseAsync when the handler asks for input; ContinueWith and Continue
    /// await it together with InteractionTask to tell a pause from the end of the run.
    /// </summary>
    protected TaskCompletionSource<object>? InputRequest;

    /// <summary>
    /// Completed by ContinueWith with the caller's response, which resumes the handler awaiting
    /// WaitForResponseAsync.
    /// </summary>
    protected TaskCompletionSource<object>? InputRequestWaitTask;
    private IApplicationContext _appContext;
    private Framework.Server.Core.Scope _scope;

    private ISession? _session;

    public ISession? Session
    {
        // Contexts without their own session use the process-wide GlobalSession, so resources and
        // repository lookups fall back to it.
        get => _session ?? GlobalSession.Instance;
        internal set => _session = value;
    }

    protected Task InteractionTask { get; set; }

    public virtual TResult GetResult<TResult>()
    {
        // Blocks until InteractionTask finishes. InteractionTask must be exactly a Task<TResult>,
        // otherwise the as-cast yields null and reading Result throws NullReferenceException.
        return (InteractionTask as Task<TResult>).Result;
    }

    public Task<object> WaitForResponseAsync()
    {
        // A new wait source is made for each request, so a response resumes only the current wait.
        // InputRequest must already exist and still be incomplete, because SetResult throws when a
        // source is completed a second time.
        InputRequestWaitTask = new TaskCompletionSource<object>();
        InputRequest.SetResult(true);
        return InputRequestWaitTask.Task;
    }

    public async Task ContinueWith(object response)
    {
        // Re-enters the event scope saved by OnStarting before the handler resumes.
        OnContinuing();
        // A null response is replaced by the default value of the last recorded request result, if
        // there is one.
        response ??= LastRequestResult?.DefaultResponseValue;
        LastRequestResult = null;
        // The next input source is created before the waiter is released. A WaitForResponseAsync
        // call from the resumed handler then completes this new source instead of the one that is
        // already completed.
        InputRequest = new TaskCompletionSource<object>();
        InputRequestWaitTask.SetResult(response);
        (Presenter as IInteractionContextAware)?.OnInteractionContinued();
        // Returns when the handler either asks for input again or finishes; only a finished run
        // goes through the completion steps below.
        await Task.WhenAny(InputRequest.Task, InteractionTask);
        if (IsCompleted)
        {
            if (OnCompletedAction != null)
            {
                // The completion callback runs on the interaction's scheduler, for example the UI
                // thread or the dedicated worker, and is awaited before the presenter is told of
                // completion.
                await Task.Factory.StartNew(() => OnCompletedAction(this, GetResult(), HttpContext), CancellationToken.None, TaskCreationOptions.None, InteractionScheduler);
            }
            (Presenter as IInteractionContextAware)?.OnInteractionCompleted();
            // Only a SingleThreadTaskScheduler is disposed here, which stops its worker thread
            // once the run is over; other schedulers are left as they are.
            if (InteractionScheduler is SingleThreadTaskScheduler)
            {
                (InteractionScheduler as SingleThreadTaskScheduler).Dispose();
                InteractionScheduler = null;
            }
            OnCompleted();
        }
    }

    public async Task Continue()
    {
        // Like ContinueWith but passes no response: it waits for an already pending pause or the
        // end of the run without releasing any waiter, then runs the same completion steps.
        await Task.WhenAny(InputRequest.Task, InteractionTask);
        if (IsCompleted)
        {
            if (OnCompletedAction != null)
            {
                await Task.Factory.StartNew(() => OnCompletedAction(this, GetResult(), HttpContext), CancellationToken.None, TaskCreationOptions.None, InteractionScheduler);
            }
            (Presenter as IInteractionContextAware)?.OnInteractionCompleted();
            if (InteractionScheduler is SingleThreadTaskScheduler)
            {
                (InteractionScheduler as SingleThreadTaskScheduler).Dispose();
                InteractionScheduler = null;
            }
            OnCompleted();
        }
    }

    public abstract object GetRequest();
    public abstract object GetResult();

    public T GetService<T>()
    {
        // Without an interactor or interactor services, this returns default (null for reference
        // types) instead of throwing.
        var provider = Interactor?.ServicesInternal;

        if (provider == null)
        {
            return default!;
        }

        return provider.GetService<T>();
    }

    public object GetService(System.Type serviceType)
    {
        var provider = Interactor?.ServicesInternal;

        return provider?.GetService(serviceType);
    }

    public IServiceProvider GetServiceProvider()
    {
        // Falls back from the interactor's services to the ambient scope's provider and then to
        // the host's, so a provider is found even before an interactor is assigned.
        return Interactor?.ServicesInternal ?? AmbientScope.Current?.ServiceProvider ?? Host.Services;
    }

    /// <summary>
    /// True once the handler has requested input and before ContinueWith replaces InputRequest.
    /// </summary>
    public bool IsWaitingForResponse => InputRequest.Task.IsCompleted;

    public bool IsCompleted => InteractionTask.IsCompleted;

    /// <summary>
    /// Resolved once and then cached; throws if no interactor is set or its services do not provide
    /// an IApplicationContext.
    /// </summary>
    public IApplicationContext AppContext => _appContext ??= GetService<IApplicationContext>() ?? throw new ArgumentNullException("No IApplicationContext registered.");

    internal Pelvirel.Presentation.WebApi.RequestResult LastRequestResult { get; set; }

    /// <summary>
    /// Process-wide default used wherever options are passed as 0; Configure changes it for all
    /// later calls.
    /// </summary>
    private static InteractionOptions Default = InteractionOptions.Nested;

    public static void Configure(InteractionOptions options)
    {
        Default = options;
    }

    public static async Task <TResult> ExecuteAsync<TRequest, TResult>(IInteractor caller, IInteractor<TRequest, TResult> interactor, TRequest request)
    {
        Interaction? current = null;
        // Nested run started from another interactor. If the target already has a context, it runs
        // under that context and the Current stack is left unchanged. Otherwise it gets a child of
        // the caller's context, sharing its presenter, session and token, and that child is
        // Current only while Handle runs, so caller.Context must be set in that case.
        if (interactor.Context == null)
        {
            var ctx = new Interaction<TRequest, TResult>(caller.Context);
            interactor.Context = ctx;
            current = ctx;
        }

        try
        {
            if (current != null)
            {
                SetCurrentInteraction(current);
            }

            return await interactor.Handle(request);
        }
        finally
        {
            if (current != null)
            {
                RemoveCurrentInteraction(current);
            }
        }
    }

    public static async Task ExecuteAsync<TRequest>(IInteractor caller, IInteractor<TRequest> interactor, TRequest request)
    {
        Interaction? current = null;
        if (interactor.Context == null)
        {
            var ctx = new Interaction<TRequest>(caller.Context);
            interactor.Context = ctx;
            current = ctx;
        }

        try
        {
            if (current != null)
            {
                SetCurrentInteraction(current);
            }

            await interactor.Handle(request);
        }
        finally
        {
            if (current != null)
            {
                RemoveCurrentInteraction(current);
            }
        }
    }

    private static InteractionOptions GetOptions(InteractionOptions options)
    {
        // Example: after Configure(SingleWorkerThread), options 0 select the single-worker path;
        // any non-zero value is used as given.
        return options == 0 ? Default : options;
    }

    public static async Task<TResult?> ExecuteAsync<TRequest, TResult>(IPresenter presenter, IInteractor<TRequest, TResult> interactor, TRequest? request, InteractionOptions options = 0, CancellationToken? cancellationToken = null, ISession? session = null, Action<TResult>? resultInitializer = null)
    {
        options = GetOptions(options);
        if (options.HasFlag(InteractionOptions.SingleWorkerThread))
        {
            // The presenter is passed through SynchronizedPresenter.Create and the token defaults
            // to none; the context is then registered in the given session, or the global one, so
            // FindBy can reach it.
            var interaction = new Interaction<TRequest, TResult>(interactor, SynchronizedPresenter.Create(presenter), options) { Request = request, CancellationToken = cancellationToken ?? CancellationToken.None };
            interactor.Context = interaction;

            (session ?? GlobalSession.Instance).InteractionRepository.Add(interaction);

            // The worker thread does not inherit the caller's cultures, so they are captured here
            // and set again inside the task.
            var currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            var currentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

            // Disposed when the method returns, which happens only after the handler's result has
            // been awaited.
            using var scheduler = new SingleThreadTaskScheduler();
            // StartNew with an async lambda yields a Task<Task<TResult>>. The first await returns
            // the handler's inner task, which the next await completes. If the token is already
            // cancelled, the task never starts and awaiting it throws.
            var result = await Task.Factory.StartNew(async () =>
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = currentUICulture;
                try
                {
                    SetCurrentInteraction(interactor.Context);
                    return await interactor.Handle(request);
                }
                finally
                {
                    RemoveCurrentInteraction(interactor.Context);
                }
            }, interaction.CancellationToken, TaskCreationOptions.None, scheduler);

            return await result;

        }
        else
        {
            // A new context replaces any context the interactor already had; unlike the
            // single-worker branch, it is not registered in a session.
            interactor.Context = new Interaction<TRequest, TResult>(interactor, presenter, options);
            try
            {
                SetCurrentInteraction(interactor.Context);
                return await interactor.Handle(request);
            }
            finally
            {
                RemoveCurrentInteraction(interactor.Context);
            }
        }
    }

    public static async Task<TResult> StartAsync<TRequest, TResult>(IPresenter presenter, IInteractor<TRequest, TResult> interactor, TRequest request, InteractionOptions options = 0, ISession? session = null)
    {
        options = GetOptions(options);
        // Create supports only SingleWorkerThread and throws NotSupportedException for any other
        // options, including options taken from Default.
        var interaction = Create<TRequest, TResult>(presenter, interactor, request, options, session);

        await interaction.StartAsync();

        return interaction.Result;
    }

    public static async Task StartAsync(IPresenter presenter, IInteractor interactor, object request, InteractionOptions options = 0, ISession? session = null, Action<Interaction,object,HttpContext> onCompletedAction = null, HttpContext? httpContext = null)
    {
        options = GetOptions(options);
        var interaction = Create(presenter, interactor, request, options, session, httpContext);
        // Set after Create but before the run starts, so ContinueWith and Continue find it when
        // the run ends.
        interaction.OnCompletedAction = onCompletedAction;

        await interaction.StartAsync();
    }

    public R AddResource<R>(R resource) where R : Resource
    {
        // Initialize runs before the resource is bound to this context's session (GlobalSession if
        // none) and added to that session's repository.
        resource.Initialize();
        resource.Session = Session;
        Session.ResourceRepository.Add(resource);

        return resource;
    }

    public R AddResourceWithParent<R>(R resource, Resource parent) where R : Resource
    {
        resource.Initialize();
        resource.Session = Session;
        // Registers the resource under the given parent in the repository.
        Session.ResourceRepository.AddWithParent(resource, parent);

        return resource;
    }

    public void DeleteResource(Resource resource)
    {
        Session.ResourceRepository.Delete(resource);
    }

    internal static Interaction<TRequest, TResult> Create<TRequest, TResult>(IPresenter presenter, IInteractor<TRequest, TResult> interactor, TRequest request, InteractionOptions options = 0, ISession? session = null)
    {
        options = GetOptions(options);
        Interaction<TRequest, TResult> interaction = null;
        if (session == null)
        {
            session = GlobalSession.Instance;
        }

        if (options.HasFlag(InteractionOptions.SingleWorkerThread))
        {
            // The worker scheduler is created with the context and lives until ContinueWith or
            // Continue dispose it at the end of the run.
            interaction = new Interaction<TRequest, TResult>(interactor, SynchronizedPresenter.Create(presenter), options) { Session = session, InteractionScheduler = new SingleThreadTaskScheduler() };
        }
        else
        {
            throw new NotSupportedException("Only SingleWorkThread is supported here.");
        }

        interaction.Request = request;

        (session ?? GlobalSession.Instance).InteractionRepository.Add(interaction);
        // The context is registered and assigned to the interactor before
        // OnInteractionContextChanged, so both are in place when the presenter reacts.
        interactor.Context = interaction;

        if (interaction.Presenter is IInteractionContextAware)
        {
            (interaction.Presenter as IInteractionContextAware).OnInteractionContextChanged(interaction);
        }

        return interaction;
    }

    internal static Interaction<TRequest> Create<TRequest>(IPresenter presenter, IInteractor<TRequest> interactor, TRequest request, InteractionOptions options = 0, ISession? session = null)
    {
        options = GetOptions(options);
        Interaction<TRequest> interaction = null;

        if (options.HasFlag(InteractionOptions.SingleWorkerThread))
        {
            // Unlike the other Create overloads, the presenter is used unwrapped and the scheduler
            // is assigned only after the presenter has been notified. A null session stays null
            // here, and the Session property then falls back to GlobalSession.
            interaction = new Interaction<TRequest>(interactor, presenter, options) { Session = session };
        }

        interaction.Request = request;

        (session ?? GlobalSession.Instance).InteractionRepository.Add(interaction);
        interactor.Context = interaction;

        if (interaction.Presenter is IInteractionContextAware)
        {
            (interaction.Presenter as IInteractionContextAware).OnInteractionContextChanged(interaction);
        }

        interaction.InteractionScheduler = new SingleThreadTaskScheduler();

        return interaction;
    }

    internal static InteractionRuntime Create(IPresenter presenter, IInteractor interactor, object request, InteractionOptions options = 0, ISession? session = null, HttpContext? httpContext = null)
    {
        options = GetOptions(options);
        InteractionRuntime interaction = null;         
        session = session ?? GlobalSession.Instance;

        if (options.HasFlag(InteractionOptions.SingleWorkerThread))
        {
            // Single-worker runs get a wrapped presenter and their own thread, which ContinueWith
            // or Continue later dispose.
            interaction = new InteractionRuntime(interactor, SynchronizedPresenter.Create(presenter), options) { Session = session };
            interaction.InteractionScheduler = new SingleThreadTaskScheduler();
        }
        else
        {
            interaction = new InteractionRuntime(interactor, presenter, options) { Session = session };

            // Outside WinForms, the scheduler is the one current at this call, and the HttpContext
            // is kept weakly for the completion callback. In WinForms, the callback is marshalled
            // through the calling thread's SynchronizationContext, and
            // FromCurrentSynchronizationContext throws if the calling thread has none. The
            // httpContext argument is used only on the non-WinForms, non-single-worker path.
            if (!RuntimeGuards.IsWinFormsApp)
            {   
                interaction.InteractionScheduler = TaskScheduler.Current;
                interaction.HttpContext = httpContext;
            }
            else
            {
                interaction.InteractionScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            }
        }

        interaction.Request = request;

        session.InteractionRepository.Add(interaction);
        interactor.Context = interaction;

        if (interaction.Presenter is IInteractionContextAware)
        {
            (interaction.Presenter as IInteractionContextAware).OnInteractionContextChanged(interaction);
        }

        return interaction;
    }

    public static Interaction FindBy(string interactionId, ISession? session = null)
    {
        session = session ?? GlobalSession.Instance;

        var result = session.InteractionRepository.FindBy(interactionId);
        // An unknown id throws ArgumentOutOfRangeException instead of returning null.
        if (result == null)
            throw new ArgumentOutOfRangeException($"Unknown interaction id '{interactionId}'.");

        return result;
    }

    public static Interaction<TRequest, TResult> FindBy<TRequest, TResult>(string interactionId, ISession? session = null)
    {
        session = session ?? GlobalSession.Instance;

        var result = session.InteractionRepository.FindBy<TRequest, TResult>(interactionId);
        if (result == null)
            throw new ArgumentOutOfRangeException($"Unknown interaction id '{interactionId}'.");

        return result;
    }

    public static TResult Execute<TRequest, TResult>(IInteractor<TRequest, TResult> interactor, TRequest? request, InteractionOptions options = 0)
    {
        // Runs without any UI by using NullPresenter.
        return Execute<TRequest, TResult>(NullPresenter.Instance, interactor, request, options);
    }

    public static TResult Execute<TRequest, TResult>(IPresenter presenter, IInteractor<TRequest, TResult> interactor, TRequest? request, InteractionOptions options = 0)
    {
        options = GetOptions(options);
        if (options.HasFlag(InteractionOptions.SingleWorkerThread))
        {
            // The context gets this wrapper, so the handler's presenter calls go through it while
            // the caller waits below.
            var blockingPresenter = new UIBlockingPresenter(presenter);
            interactor.Context = new Interaction<TRequest, TResult>(interactor, blockingPresenter, options);

            using var scheduler = new SingleThreadTaskScheduler();
            // The worker thread does not inherit these cultures, so they are copied into the task.
            var currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            var currentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            Task<TResult>? task = null;
            // t only runs Handle up to its first incomplete await and stores the returned task.
            // The context is popped at that point, but the handler's later continuations keep the
            // AsyncLocal stack captured at that await and still see it as Current.
            var t = new Task(() =>
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = currentUICulture;
                try
                {
                    SetCurrentInteraction(interactor.Context);
                    task = interactor.Handle(request);
                }
                finally
                {
                    RemoveCurrentInteraction(interactor.Context);
                }
            });

            t.Start(scheduler);
            // Presenter calls are pumped until the handler's own task ends, not only its
            // synchronous part.
            blockingPresenter.WaitForInteraction(t.ContinueWith(_ => task ?? t, TaskScheduler.Default).Unwrap());

            // The handler's task has finished here; this throws if the worker failed before
            // assigning it.
            return task.Result;
        }
        else
        {
            interactor.Context = new Interaction<TRequest, TResult>(interactor, presenter, options);
            // The caller's synchronization context is saved so the finally block can restore it
            // even if Handle throws.
            var synchronizationContext = SynchronizationContext.Current;
            try
            {
                SetCurrentInteraction(interactor.Context);
                // The handler's continuations must not wait for the caller's context, whose thread
                // blocks on the result below.
                SynchronizationContext.SetSynchronizationContext(null);
                // .Result rethrows a handler failure wrapped in AggregateException, unlike the
                // GetAwaiter().GetResult() used in Execute<TRequest>.
                return interactor.Handle(request).Result;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(synchronizationContext);
                RemoveCurrentInteraction(interactor.Context);
            }
        }
    }

    public static void Execute<TRequest>(IPresenter presenter, IInteractor<TRequest> interactor, TRequest? request, InteractionOptions options = 0)
    {
        options = GetOptions(options);
        if (options.HasFlag(InteractionOptions.SingleWorkerThread))
        {
            // Same flow as the Execute overload with a result, except that cultures are not copied
            // to the worker. The outcome is observed with GetAwaiter().GetResult(), which rethrows
            // the handler's own exception unwrapped.
            var blockingPresenter = new UIBlockingPresenter(presenter);
            interactor.Context = new Interaction<TRequest>(interactor, blockingPresenter, options);

            using var scheduler = new SingleThreadTaskScheduler();
            Task? task = null;
            var t = new Task(() =>
            {
                try
                {
                    SetCurrentInteraction(interactor.Context);
                    task = interactor.Handle(request);
                }
                finally
                {
                    RemoveCurrentInteraction(interactor.Context);
                }
            });

            t.Start(scheduler);
            // Presenter calls are pumped until the handler's own task ends, not only its
            // synchronous part.
            blockingPresenter.WaitForInteraction(t.ContinueWith(_ => task ?? t, TaskScheduler.Default).Unwrap());
            (task ?? t).GetAwaiter().GetResult();
        }
        else
        {
            var interaction = new Interaction<TRequest>(interactor, presenter, options);
            interactor.Context = interaction;
            var synchronizationContext = SynchronizationContext.Current;
            try
            {
                SetCurrentInteraction(interactor.Context);
                // Opens an event scope before Handle; OnCompleted in finally disposes it whether
                // or not the events were committed.
                interaction.OnStarting();
                // Blocks until the handler finishes; events are committed only after it succeeds.
                // Without the caller's context, their continuations don't wait for this thread.
                SynchronizationContext.SetSynchronizationContext(null);
                interactor.Handle(request).GetAwaiter().GetResult();
                interaction.OnCommitEventsAsync().GetAwaiter().GetResult();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(synchronizationContext);
                interaction.OnCompleted();
                RemoveCurrentInteraction(interactor.Context);
            }
        }
    }

    public static async Task ExecuteAsync<TRequest>(IPresenter presenter, IInteractor<TRequest> interactor, TRequest? request, InteractionOptions options = 0)
    {
        options = GetOptions(options);
        if (options.HasFlag(InteractionOptions.SingleWorkerThread))
        {
            // As in Execute<TRequest>, WaitForInteraction is called synchronously, before this
            // method's first await; only the final await of the handler's task is asynchronous.
            var blockingPresenter = new UIBlockingPresenter(presenter);
            interactor.Context = new Interaction<TRequest>(interactor, blockingPresenter, options);

            using var scheduler = new SingleThreadTaskScheduler();
            Task? task = null;
            var t = new Task(() =>
            {
                try
                {
                    SetCurrentInteraction(interactor.Context);
                    task = interactor.Handle(request);
                }
                finally
                {
                    RemoveCurrentInteraction(interactor.Context);
                }
            });

            t.Start(scheduler);
            blockingPresenter.WaitForInteraction(t.ContinueWith(_ => task ?? t, TaskScheduler.Default).Unwrap());
            await (task ?? t);
        }
        else
        {
            // No synchronization context is cleared here, because nothing blocks on the handler.
            var interaction = new Interaction<TRequest>(interactor, presenter, options);
            interactor.Context = interaction;
            try
            {
                SetCurrentInteraction(interactor.Context);
                interaction.OnStarting();
                // If Handle throws, the commit is skipped and only OnCompleted runs.
                await interactor.Handle(request);
                await interaction.OnCommitEventsAsync();
            }
            finally
            {
                interaction.OnCompleted();
                RemoveCurrentInteraction(interactor.Context);
            }
        }
    }

    protected virtual void OnStarting()
    {
        // Scope.Start opens the event scope for this run; an interactor implementing
        // IInteractorWithResult receives that scope's Events.
        _scope = Framework.Server.Core.Scope.Start();
        if (Interactor is IInteractorWithResult interactorWithResult)
        {
            interactorWithResult.Assign(_scope.Events);
        }

    }

    protected virtual void OnContinuing()
    {
        if (_scope != null)
        {
            // Re-enters the saved scope when a paused run resumes; does nothing if no scope was
            // started.
            Framework.Server.Core.Scope.ContinueWith(_scope);
        }
    }

    public virtual async Task OnCommitEventsAsync()
    {
        // Only a root scope commits; a context without a scope, or with a non-root scope, commits
        // nothing here.
        if (_scope is { IsRoot: true })
        {
            await _scope.Commit().ConfigureAwait(false);
        }
    }

    protected virtual void OnCompleted()
    {
        // Does nothing when no scope was started.
        _scope?.Dispose();
    }

    public static Result<TResult> ExecuteWithResult<TRequest, TResult>(IPresenter presenter, IInteractorWithResult<Result<TResult>> interactor, TRequest? request, InteractionOptions options = 0)
    {
        // The interactor must also implement IInteractor<TRequest>, otherwise
        // ArgumentOutOfRangeException is thrown before anything runs; the result is read from the
        // interactor after Execute returns.
        Execute(presenter, (object)interactor as IInteractor<TRequest> ?? throw new ArgumentOutOfRangeException(nameof(interactor)), request, options);

        return interactor.Result;
    }


    public static async Task<Result<TResult>> ExecuteWithResultAsync<TRequest, TResult>(IPresenter presenter, IInteractorWithResult<Result<TResult>> interactor, TRequest? request, InteractionOptions options = 0)
    {
        // Same as ExecuteWithResult, except that the run is awaited before Result is read.
        await ExecuteAsync(presenter, (object)interactor as IInteractor<TRequest> ?? throw new ArgumentOutOfRangeException(nameof(interactor)), request, options);
        return interactor.Result;
    }

    public static Interaction CreateInteraction<TRequest, TResult>(IInteractor interactor, IPresenter presenter, InteractionOptions options)
    {
        // Only constructs the context: it is neither registered in a session nor assigned to the
        // interactor.
        return new Interaction<TRequest, TResult>(interactor, presenter, options);
    }
}
