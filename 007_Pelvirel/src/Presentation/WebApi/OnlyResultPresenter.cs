/*
 * Presents an interaction to a web API client as its bare result. Notifications are dropped, and
 * requests are answered at once with their default value or not at all. On completion the result
 * object itself is written, without a RequestResult wrapper.
 */
using Pelvirel.Application;
using Pelvirel.Framework.Shared.Application;
using Pelvirel.Framework.Shared.Presentation;

namespace Pelvirel.Presentation.WebApi
{
    internal class OnlyResultPresenter : IPresenterWebApi
    {
        protected Interaction context;
        protected ITransporter transporter;

        public OnlyResultPresenter(ITransporter transporter)
        {
            Set(transporter);
        }

        public void Set(ITransporter transporter)
        {
            this.transporter = transporter;
        }

        public void Handle<TResponse>(TResponse response) where TResponse : IResponse
        {
        }

        public Task<TResult?> HandleAsync<TResult, TResponse>(TResponse response, TResult? defaultValue) where TResponse : IResponse<TResult>
        {
            // Already completed, so the interaction continues without waiting for any client.
            return Task.FromResult(defaultValue);
        }

        public Task HandleAsync<TResponse>(TResponse response) where TResponse : IResponse
        {
            return Task.CompletedTask;
        }

        public virtual void OnInteractionCompleted()
        {
            var res = context.GetResult();
            if (res != null)
            {
                // Nothing is written when the interaction has no result.
                transporter.Write(res, true);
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
            // Always null, since no request is ever sent out.
            return null;
        }

        public TPresenter? As<TPresenter>() where TPresenter : class, Framework.Shared.Presentation.IPresenter
        {
            return this as TPresenter;
        }
    }
}
