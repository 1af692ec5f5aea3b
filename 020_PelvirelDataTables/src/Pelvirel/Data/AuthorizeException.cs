/*
 * An exception type that can be created empty or with a message wrapping an inner exception.
 */
using System;

namespace Pelvirel.Data;
public class AuthorizeException : Exception
{
    public AuthorizeException() { }
    public AuthorizeException(string message, Exception inner) : base(message, inner) { }
}
