/*
 * Lets a service provider be set on and read from an object.
 */
namespace Pelvirel.DependencyInjection;


public interface IServicesInjectable
{
    IServiceProvider ServicesInternal { get; set; }
}
