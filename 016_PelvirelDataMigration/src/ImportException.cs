/*
 * An exception that carries a message together with the exception that caused it.
 */
using System;

namespace Pelvirel.Data.Migration
{
    internal class ImportException : Exception
    {
        public ImportException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
