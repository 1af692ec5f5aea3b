/*
 * Maps request or response types to handlers and resolves them in a fixed order: registered
 * handler types, cached stateful handlers, registered delegate instances, then a convention search
 * across the HandlerSource list. Registration fills dictionaries keyed by the request type. The
 * convention search derives a type name from the response and asks each source in turn. Convention
 * handlers that implement IHandlerStateful are cached, so later lookups reuse the same instance
 * until ClearStatefulHandlers empties that cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Pelvirel.Presentation
{
    public class InteractionResponseHandlerRepository
    {
        /// <summary>
        /// Sources are searched in the order they were added; while the list is empty, convention
        /// lookup is off.
        /// </summary>
        private List<HandlerSource> handlerSources;
        /// <summary>
        /// Maps a request type to a handler type; a new handler instance is created on every
        /// lookup.
        /// </summary>
        private Dictionary<Type, Type> lookup = new Dictionary<Type, Type>();
        private Dictionary<Type, IHandler> lookupInstance = new Dictionary<Type, IHandler>();
        /// <summary>
        /// Holds only stateful handlers found by convention, so each one keeps its state across
        /// lookups.
        /// </summary>
        private Dictionary<Type, IHandler> lookupStatefull = new Dictionary<Type, IHandler>();

        public InteractionResponseHandlerRepository() : this(null, (Assembly)null)
        {
        }

        public InteractionResponseHandlerRepository(string handlerTypeNamespacePrefix, Assembly responseHandlerAssembly)
        {
            handlerSources = new List<HandlerSource>();
            // Add ignores null arguments, so the parameterless constructor yields a repository
            // with no sources.
            Add(handlerTypeNamespacePrefix, responseHandlerAssembly);
        }

        public void Add(string handlerTypeNamespacePrefix, Assembly responseHandlerAssembly)
        {
            if (responseHandlerAssembly != null && handlerTypeNamespacePrefix != null)
                handlerSources.Add(HandlerSource.Create(responseHandlerAssembly, handlerTypeNamespacePrefix));
        }

        public void Add(string handlerTypeNamespacePrefix, string responseHandlerAssemblyName)
        {
            if (!string.IsNullOrWhiteSpace(responseHandlerAssemblyName) && handlerTypeNamespacePrefix != null)
                handlerSources.Add(HandlerSource.Create(responseHandlerAssemblyName, handlerTypeNamespacePrefix));
        }

        public IHandler<TRequest, TResult> Get<TRequest, TResult>()
        {
            return FindHandler<TRequest, IHandler<TRequest, TResult>>();
        }

        public IHandler<TRequest> Get<TRequest>()
        {
            return FindHandler<TRequest, IHandler<TRequest>>();
        }

        /// <summary>
        /// Virtual so that a subclass can supply stateful handlers from elsewhere; it is checked
        /// before delegate registrations.
        /// </summary>
        protected virtual bool FindStatefulHandler(Type requestType, out IHandler handler)
        {
            return lookupStatefull.TryGetValue(requestType, out handler);
        }

        private bool IsConventionBasedEnabled()
        {
            return handlerSources.Any();
        }

        /// <summary>
        /// Inside these methods the type parameter named IHandler hides the interface, which is why
        /// the constraint spells out the full name. Dictionary.Add throws ArgumentException if the
        /// request type is already registered.
        /// </summary>
        public void Register<TRequest, TResult, IHandler>() where IHandler : Pelvirel.Presentation.IHandler<TRequest, TResult>
        {
            lookup.Add(typeof(TRequest), typeof(IHandler));
        }

        public void Register<TRequest, IHandler>() where IHandler : Pelvirel.Presentation.IHandler<TRequest>
        {
            lookup.Add(typeof(TRequest), typeof(IHandler));
        }

        /// <summary>
        /// A request type can be registered both here and as a handler type, since they use
        /// separate dictionaries; the handler type then wins in FindHandler.
        /// </summary>
        public void Register<TRequest, TResult>(Func<TRequest, TResult, TResult> handler)
        {
            lookupInstance.Add(typeof(TRequest), HandlerFactory.Create(handler));
        }

        public void RegisterAsync<TRequest, TResult>(Func<TRequest, TResult, Task<TResult>> handler)
        {
            lookupInstance.Add(typeof(TRequest), HandlerFactory.Create(handler));
        }

        public void Register<TRequest>(Action<TRequest> handler)
        {
            lookupInstance.Add(typeof(TRequest), HandlerFactory.Create(handler));
        }

        private THandler FindHandler<TRequest, THandler>() where THandler :class,IHandler
        {
            IHandler handler = null;
            Type htype = null;

            var type = typeof(TRequest);
            if (lookup.TryGetValue(type, out htype))
            {
                // Needs a public parameterless constructor on the handler type.
                handler = Activator.CreateInstance(htype) as IHandler;
            }
            else if (!FindStatefulHandler(type, out handler) && !lookupInstance.TryGetValue(type, out handler))
            {
                if (IsConventionBasedEnabled())
                {
                    // Types under "Pelvirel.Application.Responses" keep their sub-namespace, so
                    // "Pelvirel.Application.Responses.Orders.Created" becomes "Orders.Created".
                    // Other types use their simple name.
                    var responseTypeName = type.FullName.StartsWith("Pelvirel.Application.Responses") ? type.FullName.Substring("Pelvirel.Application.Responses".Length + 1) : type.Name;
                    foreach (var hsource in handlerSources)
                    {
                        if ((htype = hsource.FindHandler(responseTypeName)) != null)
                            break;
                    }
                    if (htype != null)
                    {
                        handler = Activator.CreateInstance(htype) as IHandler;
                        if (typeof(IHandlerStateful).IsAssignableFrom(htype))
                            lookupStatefull.Add(type, handler);
                    }
                }
            }
            // A handler that does not implement the requested interface yields null; for example,
            // an Action registered for a type makes Get<TRequest, TResult> return null for that
            // type.
            return handler as THandler;
        }

        public void ClearStatefulHandlers()
        {
            lookupStatefull.Clear();
        }

        static class HandlerFactory
        {
            public static FuncHandler<TReq, TRes> Create<TReq, TRes>(Func<TReq, TRes, TRes> func)
            {
                return new FuncHandler<TReq, TRes>(func);
            }

            public static AsyncFuncHandler<TReq, TRes> Create<TReq, TRes>(Func<TReq, TRes, Task<TRes>> func)
            {
                return new AsyncFuncHandler<TReq, TRes>(func);
            }

            public static ActionHandler<TReq> Create<TReq>(Action<TReq> action)
            {
                return new ActionHandler<TReq>(action);
            }
        }
    }
}
