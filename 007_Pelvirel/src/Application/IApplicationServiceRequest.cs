/*
 * A request that can hand out its state as an untyped object.
 */
namespace Pelvirel.Application
{
    public interface IApplicationServiceRequest
    {
        object GetState();
    }
}
