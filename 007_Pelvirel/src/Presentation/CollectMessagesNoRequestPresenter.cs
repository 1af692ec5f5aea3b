/*
 * Presenter that records Message and Fout responses as text lines instead of showing them, for
 * later reading through GetMessages. Responses that ask for a value are answered with the caller's
 * default, and synchronous responses are ignored. The list is created lazily, so GetMessages
 * returns null, not an empty sequence, until the first message arrives.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelvirel.Application.Responses;
using Pelvirel.Framework.Shared.Application;
using Pelvirel.Framework.Shared.Presentation;
using System;

namespace Pelvirel.Presentation
{
    public class CollectMessagesNoRequestPresenter : IPresenter
    {
        private List<string> _messages;

        private void AddMessage(string message)
        {
            if (_messages == null)
            {
                _messages = new List<string>();
            }

            _messages.Add(message);
        }

        public IEnumerable<string> GetMessages()
        {
            // Returns the live list itself, so callers also see messages added after this call.
            return _messages;
        }

        public void Handle<TResponse>(TResponse response) where TResponse : IResponse
        { }

        public Task<TResult> HandleAsync<TResult, TResponse>(TResponse response, TResult defaultValue)
            where TResponse : IResponse<TResult>
        {
            return Task.FromResult(defaultValue);
        }

        public Task HandleAsync<TResponse>(TResponse response) where TResponse : IResponse
        {
            if (response is Application.Responses.Message message)
            {
                // Example: Title "Saved" and Content "3 rows" give "Saved, 3 rows"; a Fout with
                // Title "Load" and Message "timeout" gives "ERROR: Load, timeout".
                this.AddMessage(message.Title + ", " + message.Content);
            }
            else if (response is Fout fout)
            {
                this.AddMessage("ERROR: " + fout.Title + ", " + fout.Message);
            }

            return Task.FromResult(false);
        }

        TPresenter IPresenter.As<TPresenter>()
        {
            throw new NotSupportedException();
        }
    }
}
