/*
 * Creates a service implementation from its interface type by naming convention. The presenter is
 * attached when the result is an IResourceProxy, and the optional initializer runs last.
 */
using Pelvirel.Framework.Shared.Presentation;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Pelvirel.Application
{
  public static class ServiceFactory
  {
    public static TService CreateService<TService>(InteractionOptions options, IPresenter presenter, Action<TService> initializer = null) where TService : IService
    {
      Type serviceType = typeof(TService);
      // Drops the first character of the interface name and keeps the namespace, so
      // Pelvirel.Application.IFoo resolves to Pelvirel.Application.Foo in the same assembly. If no
      // such type exists, GetType returns null and CreateInstance throws.
      string serviceImplementationTypeName = serviceType.Namespace + "." + serviceType.Name.Substring(1);
      TService service = (TService) Activator.CreateInstance(serviceType.Assembly.GetType(serviceImplementationTypeName));

      Resources.IResourceProxy resourceProxy = service as Resources.IResourceProxy;
      if (resourceProxy != null)
      {
        resourceProxy.Presenter = presenter;
      }
      if (initializer != null)
      {
        initializer.Invoke(service);
      }
      return service;
    }
  }
}
