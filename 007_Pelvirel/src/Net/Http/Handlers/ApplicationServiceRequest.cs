/*
 * Holds an optional state object and an argument array, both settable.
 */
namespace Pelvirel.Net.Http.Handlers
{
    public class ApplicationServiceRequest
    {
        public object? State { get; set; }
        public object?[] Args { get; set; }
    }
}
