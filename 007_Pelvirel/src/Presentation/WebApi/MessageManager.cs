namespace Pelvirel.Presentation.WebApi
{
    using Pelvirel.Framework.Shared.Presentation;
    using Pelvirel.Net.Http;
    using System;

    /// <summary>
    /// Moves responses, exceptions and the interaction between server and client; must be disposed.
    /// </summary>
    internal interface ITransporter : IDisposable
    {
        void Close();

        object Read(Type responseValueType);

        void SetInteraction(Application.Interaction context);

        void Write<T>(T response, bool includeDefaultValues = true);

        void WriteException(Exception exc);
    }

    /// <summary>
    /// Presenter attached to a transporter that supplies its response value; the interaction tells
    /// it of its context, continuation and completion.
    /// </summary>
    internal interface IPresenterWebApi : IPresenter, Application.IInteractionContextAware
    {
        void Set(ITransporter transporter);

        object GetResponseValue();
    }
}
