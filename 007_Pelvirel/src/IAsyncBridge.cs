/*
 * Runs an asynchronous operation from synchronous code, with or without a result.
 */
namespace Pelvirel
{
    using System;
    using System.Threading.Tasks;

    public interface IAsyncBridge
    {
        T Run<T>(Func<Task<T>> asyncOperation);

        void Run(Func<Task> asyncOperation);
    }
}
