/*
 * Holds a typed state value and returns it untyped through GetState.
 */
namespace Pelvirel.Application;
public class ApplicationServiceRequest<TService> : IApplicationServiceRequest
{
    public TService State { get; set; }

    public object? GetState()
    {
        return State;
    }
}
