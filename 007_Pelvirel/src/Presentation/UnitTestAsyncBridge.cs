/*
 * Runs asynchronous operations synchronously by blocking until their tasks finish, rethrowing the
 * original exception instead of an AggregateException.
 */
using System;
using System.Threading.Tasks;

namespace Pelvirel.Presentation
{
    public class UnitTestAsyncBridge : IAsyncBridge
    {
        public T Run<T>(Func<Task<T>> asyncOperation)
        {
            return asyncOperation().GetAwaiter().GetResult();
        }

        public void Run(Func<Task> asyncOperation)
        {
            asyncOperation().GetAwaiter().GetResult();
        }
    }
}
