/*
 * Declares an IoC container: a service is registered by implementation type, by instance, by Type
 * or by factory function, and is then resolved with GetInstance or asked for its implementation
 * type.
 */
using System;
namespace Pelvirel.IoC;

public interface IContainer
{
    void Register<TService, TImplementation>() where TService : class where TImplementation : class, TService;
    void Register<TService>(TService implementation) where TService : class;
    void Register<TService>(Type implementation) where TService : class;
    void Register<TService>(Func<TService> implementation) where TService : class;
    TService GetInstance<TService>() where TService : class;
    Type GetImplementationType<TService>() where TService : class;
}
