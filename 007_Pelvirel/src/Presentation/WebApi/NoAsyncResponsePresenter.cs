/*
 * Presents an interaction to a web API client without ever waiting on it. Notifications and the
 * final result are written through the transporter, while each request the interaction raises is
 * answered at once with its default value. The interaction is set through
 * OnInteractionContextChanged, which also hands it to the transporter. That call must come before
 * OnInteractionCompleted reads the result.
 */
using Pelvirel.Application;
using Pelvirel.Framework.Shared.Application;


namespace Pelvirel.Presentation.WebApi
{
    internal class NoAsyncResponsePresenter : IPresenterWebApi
    {
        protected Interaction context;
        protected ITransporter transporter;
        protected InteractionResponseHandlerRepository handlerRepo;

        public NoAsyncResponsePresenter(ITransporter transporter)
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
            var type = response!.GetType();
            transporter.Write(new RequestResult()
            {
                Value = response,
                Type = type.Name,
                Kind = RequestResultKind.Notify,
            }, type.Name.StartsWith("<>"));
        }

        public async Task<TResult?> HandleAsync<TResult, TResponse>(TResponse response, TResult? defaultValue) where TResponse : IResponse<TResult>
        {
            // No request is written and no answer awaited, so callers get back exactly the default
            // they supplied.
            return defaultValue;
        }

        public async Task HandleAsync<TResponse>(TResponse response) where TResponse : IResponse
        {
        }

        public virtual void OnInteractionCompleted()
        {
            // A null result writes nothing, so the client sees no Result record.
            var res = context.GetResult();
            if (res != null)
            {
                var type = res.GetType();
                transporter.Write(new RequestResult()
                {
                    Value = res,
                    Type = type.Name,
                    Kind = RequestResultKind.Result,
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
            // No answer is ever read back, because no request reaches the client.
            return null;
        }


        public NoAsyncResponsePresenter Handle<TRequest, TResult>(Func<TRequest, TResult?, TResult> handler)
        {
            // Returns itself so several handlers can be registered in one chain.
            handlerRepo.Register(handler);
            return this;
        }

        public TPresenter? As<TPresenter>() where TPresenter : class, Framework.Shared.Presentation.IPresenter
        {
            return this as TPresenter;
        }
    }
}
