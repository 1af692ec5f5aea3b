/*
 * Lists an exception and the exceptions nested in it, depth-first with an explicit stack, and
 * stops after max items. A null exception, or max of zero or less, yields nothing.
 */
using System;
using System.Collections.Generic;

namespace Pelvirel.Framework.Core.Diagnostics
{
    public static class ExceptionExtensions
    {
        public static IEnumerable<Exception> GetInnerExceptionsAndSelf(Exception? exception, int max = 10)
        {
            if (exception == null || max <= 0)
                yield break;

            Stack<Exception> stack = new Stack<Exception>();
            stack.Push(exception);

            int count = 0;

            while (stack.Count > 0 && count < max)
            {
                Exception current = stack.Pop();
                yield return current;

                count++;
                if (count >= max)
                    yield break;

                if (current is AggregateException agg && agg.InnerExceptions != null)
                {
                    // Children are pushed in reverse so they pop in order. Example: Aggregate[A,
                    // B] with A wrapping C yields Aggregate, A, C, B.
                    for (int i = agg.InnerExceptions.Count - 1; i >= 0; i--)
                        stack.Push(agg.InnerExceptions[i]);
                    continue;
                }

                Exception? inner = current.InnerException;
                if (inner != null)
                    stack.Push(inner);
            }
        }
    }
}
