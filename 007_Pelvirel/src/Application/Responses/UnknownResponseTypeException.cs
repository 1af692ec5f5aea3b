/*
 * Thrown with the type name in its message, prefixed with "Type name: ".
 */
namespace Pelvirel.Application.Responses
{
    public class UnknownResponseTypeException : Exception
    {
        public UnknownResponseTypeException(string name)
            : base("Type name: " + name)
        {
        }
    }
}
