/*
 * A Presenter that, on completion, writes the service object as a State record before the base
 * class writes the Result record, so the client receives the service state first.
 */
using Pelvirel.Application;
using Pelvirel.Framework.Shared.Application;


namespace Pelvirel.Presentation.WebApi
{
    internal class ServicePresenter : Presenter
    {
        private Service _service;

        public ServicePresenter(Service service, ITransporter transporter) : base(transporter)
        {
            _service = service;
        }

        public override void OnInteractionCompleted()
        {
            var type = _service.GetType();
            transporter.Write(new RequestResult()
            {
                Value = _service,
                Type = type.Name,
                Kind = RequestResultKind.State,
            }, type.Name.StartsWith("<>"));
            base.OnInteractionCompleted();
        }
    }
}
