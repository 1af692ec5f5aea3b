/*
 * Re-invokes an async function when it throws the chosen exception type, up to a retry limit,
 * optionally waiting between attempts. Exceptions of other types, and those that shouldRetry
 * rejects, propagate at once without a retry.
 */
using System;
using System.Threading.Tasks;

namespace Pelvirel
{
    public static class RetryHelper
    {
        public static async Task<TResult> RetryOnExceptionAsync<TResult, TException>(Func<Task<TResult>> func, int maxRetries,
                                                                               int waitTimeMs = 0, Func<TException, bool> shouldRetry = null)
            where TException : Exception
        {
            int retryCount = 0;
            while (true)
            {
                try
                {
                    return await func();
                }
                catch (TException ex)
                {
                    if (shouldRetry != null && !shouldRetry(ex))
                    {
                        throw;
                    }

                    // maxRetries counts retries, not attempts: with maxRetries 2 the function runs
                    // up to three times and the third failure is rethrown. With zero or a negative
                    // value, only one attempt is made.
                    if (retryCount >= maxRetries)
                    {
                        throw;
                    }

                    retryCount++;

                    if (waitTimeMs > 0)
                    {
                        await Task.Delay(waitTimeMs);
                    }
                    else
                    {
                        // Even without a delay, the method yields and resumes asynchronously
                        // before the next attempt.
                        await Task.Yield();
                    }

                }
            }
        }
    }
}
