/*
 * Test presenter that records each response, with its result and a timestamp, in Responses while
 * still dispatching it through the base handler chain. Handlers are supplied as delegates through
 * chainable Register calls. No namespace or assembly is given, so no convention lookup takes
 * place.
 */
using Pelvirel.Framework.Shared.Application;
using Pelvirel.Presentation;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;

namespace Pelvirel.Presentation
{
    public class UnitTestPresenter : HandlerRepositoryPresenter
    {
        private List<UnitTestResponse> _responses = new List<UnitTestResponse>();

        public UnitTestPresenter():base() 
        {
        }

        public override void Handle<TResponse>(TResponse response)
        {
            // Recorded before dispatch, so the entry exists even if the handler throws.
            _responses.Add(new UnitTestResponse(response, null, DateTime.Now));
            base.Handle(response);
        }

        public override async Task<TResult> HandleAsync<TResult, TResponse>(TResponse response, TResult defaultValue)
        {
            var res = await base.HandleAsync<TResult, TResponse>(response, defaultValue);
            // Recorded only after the handler's task completes, so a faulted handler leaves no
            // entry; when no handler in the chain takes the response, the recorded result is the
            // defaultValue.
            _responses.Add(new UnitTestResponse(response, res, DateTime.Now));
            return res;
        }

        public override Task HandleAsync<TResponse>(TResponse response)
        {
            _responses.Add(new UnitTestResponse(response, null, DateTime.Now));
            return base.HandleAsync(response);
        }

        /// <summary>
        /// Each Register returns this so calls can be chained; registering a second handler for the
        /// same request type throws.
        /// </summary>
        public UnitTestPresenter Register<TRequest, TResult>(Func<TRequest, TResult, TResult> handler)
        {
            handlerRepo.Register(handler);
            return this;
        }

        public UnitTestPresenter Register<TRequest, TResult>(Func<TRequest, TResult, Task<TResult>> handler)
        {
            handlerRepo.RegisterAsync(handler);
            return this;
        }

        public UnitTestPresenter Register<TRequest>(Action<TRequest> handler)
        {
            handlerRepo.Register(handler);
            return this;
        }

        public IReadOnlyList<UnitTestResponse> Responses => _responses;
    }

    public record UnitTestResponse(object Response, object Result, DateTime Timestamp);
}
