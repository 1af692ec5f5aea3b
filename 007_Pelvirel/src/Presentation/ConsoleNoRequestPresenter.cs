/*
 * Presenter that writes responses to the console in colour and reads answers to text input
 * requests from standard input. Synchronous Handle prints only Trace responses, prefixed with the
 * current time. The async overloads print Message and Fout with a prefix and anything else through
 * ToString, and EnableUserInput makes each Message wait for Enter.
 */
using System;
using System.Threading.Tasks;
using Pelvirel.Application.Responses;
using Pelvirel.Framework.Shared.Application;
using Pelvirel.Framework.Shared.Presentation;

namespace Pelvirel.Presentation
{
    public class ConsoleNoRequestPresenter : IPresenter
    {
        /// <summary>
        /// When true, each Message blocks the calling thread on Console.ReadLine before the
        /// returned task completes.
        /// </summary>
        public bool EnableUserInput { get; set; }

        TPresenter IPresenter.As<TPresenter>()
        {
            throw new NotSupportedException();
        }

        public void Handle<TResponse>(TResponse response) where TResponse : IResponse
        {
            if (response is Trace trace)
            {
                Console.Write($"{DateTime.Now} ");
                Console.WriteLine(trace.Message);
            }
        }

        public Task<TResult> HandleAsync<TResult, TResponse>(TResponse response, TResult defaultValue)
            where TResponse : IResponse<TResult>
        {
            Console.ForegroundColor = ConsoleColor.Yellow;

            if (response is TextInputRequest inputRequest)
            {
                Console.Write(inputRequest.Title + " (" + inputRequest.DefaultValue + ")");

                var input = Console.ReadLine();
                // An empty line selects the caller's default; any other text is cast through
                // object to TResult, which succeeds only when TResult is string.
                return Task.FromResult(input == "" ? defaultValue : (TResult)(object)input);
            }

            Console.WriteLine($"{response}");
            Console.ResetColor();

            return Task.FromResult(defaultValue);
        }

        public Task HandleAsync<TResponse>(TResponse response) where TResponse : IResponse
        {
            Console.ForegroundColor = ConsoleColor.Yellow;

            if (response is Application.Responses.Message message)
            {
                Console.WriteLine("MESSAGE: " + message.Title + ", " + message.Content);

                if (EnableUserInput)
                {
                    Console.Write("Press enter: ");
                    Console.ReadLine();
                    Console.WriteLine("... continued.");
                }
            }
            else if (response is Fout fout)
            {
                // Red replaces the yellow set above, for errors only.
                Console.ForegroundColor = ConsoleColor.Red;

                Console.WriteLine("FOUT: " + fout.Title + ", " + fout.Message);
            }
            else
{
                Console.WriteLine($"{response}");
            }

            // Restores the colours changed at the start of the method, whichever branch ran.
            Console.ResetColor();

            return Task.FromResult(false);
        }
    }
}
