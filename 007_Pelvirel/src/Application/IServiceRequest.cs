/*
 * A request carrying a settable state value of the service type.
 */
namespace Pelvirel.Application
{
    public interface IServiceRequest<TService>
    {
        TService State { get; set; }
    }
}
