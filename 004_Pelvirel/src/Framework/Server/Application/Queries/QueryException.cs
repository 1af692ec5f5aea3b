/*
 * Turns a list of HotChocolate errors into one exception whose message joins every error's
 * message, code and path, with any exceptions the errors carry attached as the inner exception.
 */
using System.Text;
using HotChocolate;

namespace Pelvirel.Framework.Server.Application.Queries;

public class QueryException : Exception
{
    /// <summary>
    /// Returns null for no exceptions, the exception itself for exactly one, and an
    /// AggregateException for two or more.
    /// </summary>
    internal static Exception? Aggregate(IEnumerable<Exception> exceptions)
    {
        if (!exceptions.Any())
            return null;
        
        if (exceptions.Count() == 1)
            return exceptions.First();
        
        return new AggregateException(exceptions);
    }
    public static Exception CreateFrom(IReadOnlyList<IError> errors)
    {
        var exceptions = new List<Exception>();
        var builder = new StringBuilder();

        foreach (var item in errors)
        {
            builder.Append($"Message: {item.Message}, Code: {item.Code}, Path: {item.Path}.");
            if (item.Exception is not null)
            {
                exceptions.Add(item.Exception);
            }
        }

        return new QueryException(builder.ToString(), Aggregate(exceptions));
    }

    public QueryException() : base() { }
    public QueryException(string message, Exception innerException) : base(message, innerException) { }
}
