/*
 * Presents an interaction to a web API client while dropping every notification, so only requests
 * and the final result are sent. A request is first offered to locally registered handlers.
 * Otherwise it is written, the transporter is closed and dropped, and the interaction waits for an
 * answer, which GetResponseValue reads using the remembered result type. A fresh transporter must
 * be given through Set after each such request before anything else is written.
 */
using Pelvirel.Application;
using Pelvirel.Framework.Shared.Application;


namespace Pelvirel.Presentation.WebApi
{
    internal class NoNotifyPresenter : IPresenterWebApi
    {
        protected Interaction context;
        protected ITransporter transporter;
        protected InteractionResponseHandlerRepository handlerRepo;

        private Type responseValueType;

        public NoNotifyPresenter(ITransporter transporter)
        {
            Set(transporter);
            handlerRepo = new InteractionResponseHandlerRepository();
        }

        public void Set(ITransporter transporter)
        {
            this.transporter = transporter;
        }

        public void Handle<TResponse>(TResponse response) where TResponse : IResponse
        {
        }

        public async Task<TResult?> HandleAsync<TResult, TResponse>(TResponse response, TResult? defaultValue) where TResponse : IResponse<TResult>
        {
            // A handler registered through Handle<TRequest, TResult> answers the request without
            // contacting the client.
            var res = handlerRepo.Get<TResponse, TResult>();
            if (res != null)
                return await Task.FromResult(res.Handle(response, defaultValue)).ConfigureAwait(false);

            var type = response.GetType();
            transporter.Write(new RequestResult()
            {
                Value = response,
                Type = type.Name,
                Kind = RequestResultKind.Request,
            }, type.Name.StartsWith("<>"));

            // Remembered before the wait so GetResponseValue can deserialize the client's answer
            // as TResult.
            responseValueType = typeof(TResult);
            transporter.Close();
            // Cleared after closing so the closed transporter is not reused, and later writes need
            // a new one from Set.
            transporter = null;

            var responseValue = await context.WaitForResponseAsync();
            return (TResult?)responseValue;
        }

        public async Task HandleAsync<TResponse>(TResponse response) where TResponse : IResponse
        {
            var res = handlerRepo.Get<TResponse>();
            // When a handler is registered, nothing is sent and the method returns without
            // waiting.
            if (res == null)
            {
                var type = response.GetType();
                transporter.Write(new RequestResult 
                {
                    Value = response, 
                    Type = type.Name, 
                    Kind = RequestResultKind.Request 
                }, type.Name.StartsWith("<>"));

                // A null type tells GetResponseValue that this request has no answer value to
                // read.
                responseValueType = null!;

                transporter.Close();
                transporter = null;

                await context.WaitForResponseAsync();
            }
        }

        public virtual void OnInteractionCompleted()
        {
            var res = context.GetResult();
            if (res != null)
            {
                var type = res.GetType();
                transporter.Write(new RequestResult 
                { 
                    Value = res, 
                    Type = type.Name, 
                    Kind = RequestResultKind.Result 
                }, true);
            }
        }

        public void OnInteractionContextChanged(Interaction context)
        {
            this.context = context;
            transporter.SetInteraction(context);
        }

        public void OnInteractionContinued()
        {
        }

        object? IPresenterWebApi.GetResponseValue()
        {
            object? ret = null;
            if (responseValueType != null)
            {
                ret = transporter.Read(responseValueType);
            }
            return ret;
        }


        public NoNotifyPresenter Handle<TRequest, TResult>(Func<TRequest, TResult?, TResult> handler)
        {
            handlerRepo.Register(handler);
            // Returns itself so several handlers can be registered in one chain.
            return this;
        }

        public TPresenter? As<TPresenter>() where TPresenter : class, Framework.Shared.Presentation.IPresenter
        {
            return this as TPresenter;
        }
    }
}
