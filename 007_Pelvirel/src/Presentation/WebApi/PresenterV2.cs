/*
 * A Presenter whose requests without a result type name their type by short name plus a separate
 * namespace, through ForType, instead of by a prefix-trimmed full name.
 */
using Pelvirel.Application;
using Pelvirel.Framework.Shared.Application;


namespace Pelvirel.Presentation.WebApi
{
    internal class PresenterV2 : Presenter
    {
        internal PresenterV2(ITransporter transporter) : base(transporter)
        {
        }

        override protected RequestResult CreateRequestResult<TResponse>(TResponse response, Type responseType)
        {
            return new RequestResult
            {
                Value = response,
                Kind = RequestResultKind.Request
            }.ForType(responseType);
        }
    }
}
