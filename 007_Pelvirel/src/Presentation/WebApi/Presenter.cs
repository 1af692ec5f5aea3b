/*
 * Presents an interaction to a web API client as a series of RequestResult records: Notify for
 * notifications, Request for questions that need an answer, and Result on completion. A request is
 * first offered to locally registered handlers. Otherwise it is written, the transporter is closed
 * and cleared, the record is stored on the interaction and logged, and the interaction waits for
 * the client's answer. GetResponseValue reads that answer with the remembered result type. After a
 * request, a new transporter must be given through Set before the next write, and Create picks the
 * class by protocol version.
 */
using Pelvirel.Extensions.Logging;
using Pelvirel.Application;
using Pelvirel.Framework.Shared.Application;
using Pelvirel.Framework.Shared.Presentation;
using Microsoft.Extensions.Logging;

namespace Pelvirel.Presentation.WebApi
{
    internal class Presenter : IPresenterWebApi
    {
        protected Interaction context;
        protected ITransporter transporter;
        protected InteractionResponseHandlerRepository handlerRepo;

        private Type responseValueType;

        private const string PELVIREL_APPLICATION = "Pelvirel.Application.";

        public Presenter(ITransporter transporter)
        {
            Set(transporter);
            handlerRepo = new InteractionResponseHandlerRepository();
        }

        public static Presenter Create(int version, ITransporter transporter)
        {
            Presenter p;
            // Version 1 yields PresenterV2, and any other number yields this base class.
            if (version == 1)
            {
                p = new PresenterV2(transporter);
            }
            else
            {
                p = new Presenter(transporter);
            }

            return p;
        }

        public void Set(ITransporter transporter)
        {
            this.transporter = transporter;
        }


        public void Handle<TResponse>(TResponse response) where TResponse : IResponse
        {
            if (transporter == null)
                return; // Interactie is al afgesloten

            var type = response.GetType();
            transporter.Write(new RequestResult
            {
                Value = response, 
                Type = type.Name, 
                Kind = RequestResultKind.Notify
            }, type.Name.StartsWith("<>"));
        }


        public async Task<TResult?> HandleAsync<TResult, TResponse>(TResponse response, TResult? defaultValue) where TResponse : IResponse<TResult>
        {
            // A registered handler answers in process, so no record is written and the client is
            // not asked.
            var res = handlerRepo.Get<TResponse, TResult>();
            if (res != null)
                return await Task.FromResult(res.Handle(response, defaultValue)).ConfigureAwait(false);
            
            var type = response.GetType();

            // ForType sets the short type name, and sets a namespace unless it is
            // Pelvirel.Application.Responses. DefaultResponseValue stays on the record, which is
            // then stored on the interaction.
            var reqResult = new RequestResult
            {
                Value = response,
                Kind = RequestResultKind.Request,
                DefaultResponseValue = defaultValue
            }.ForType(type);
            
            transporter.Write(reqResult, type.Name.StartsWith("<>"));

            // Set before the wait so GetResponseValue can read the answer as TResult.
            responseValueType = typeof(TResult);
            transporter.Close();
            transporter = null!;

            context.LastRequestResult = reqResult;
            LogResponse(reqResult);

            var responseValue = await context.WaitForResponseAsync();
            return (TResult?)responseValue;
        }

        private void LogResponse(object response)
        {
            var interactor = context.Interactor;
            // The interactor must implement ILoggable, or this cast throws InvalidCastException; a
            // null logger skips logging.
            ILogger? logger = ((ILoggable)interactor).Logger;
            if (logger != null)
            {
                logger.LogInformation("Interaction {Interactor} with {@Request} waits for response {@Response}.",
                    interactor.GetType().FullName, interactor.Context.GetRequest(), response);
            }
        }

        private string RemovePrefix(string type)
        {
            // Strips the prefix only when present: "Pelvirel.Application.Orders.Confirm" becomes
            // "Orders.Confirm", while "Other.Confirm" is returned unchanged.
            if (!type.StartsWith(PELVIREL_APPLICATION))
                return type;

            return type.Substring(PELVIREL_APPLICATION.Length);
        }

        public async Task HandleAsync<TResponse>(TResponse response) where TResponse : IResponse
        {
            var res = handlerRepo.Get<TResponse>();
            if (res == null)
            {
                var type = response.GetType();
                var r = CreateRequestResult(response, type);
                transporter.Write(r, type.Name.StartsWith("<>"));

                // A null type tells GetResponseValue that this request has no answer value to
                // read.
                responseValueType = null!;

                transporter.Close();
                transporter = null!;

                LogResponse(r);
                await context.WaitForResponseAsync();
            }
        }

        /// <summary>
        /// Types from Pelvirel.Application.Responses are named by their short name, other types
        /// under Pelvirel.Application by the rest of their full name, and all others by their full
        /// name. For example, "Pelvirel.Application.Responses.Confirm" gives "Confirm".
        /// </summary>
        protected virtual RequestResult CreateRequestResult<TResponse>(TResponse response, Type responseType) where TResponse : IResponse
        {
            return new RequestResult 
            {
                Value = response, 
                Type = responseType.FullName!.StartsWith("Pelvirel.Application.Responses.") 
                    ? responseType.Name 
                    : RemovePrefix(responseType.FullName!),
                Kind = RequestResultKind.Request
            };
        }

        public virtual void OnInteractionCompleted()
        {
            // Writes nothing when there is no result, but the transporter must still be set, which
            // after a request means a new one from Set.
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
                //er is een response van de client lezen 
                //dit kan mislukken als de client niet respondeert en ander activity uitvoert (proberen eerst Server/DropData)
                try
                {
                    ret = transporter.Read(responseValueType);
                }
                catch 
                {
                    ret = null;
                }
            }
            return ret;
        }


        public Presenter Handle<TRequest, TResult>(Func<TRequest, TResult?, TResult> handler)
        {
            handlerRepo.Register(handler);
            return this;
        }

        public TPresenter? As<TPresenter>() where TPresenter : class, IPresenter
        {
            return this as TPresenter;
        }
    }
}
