/*
 * Resolves only IEventBus, lazily creating one InMemoryEventBus per async flow; every other
 * service type yields null.
 */
using Pelvirel.Framework.Server.Messaging;
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Server.DependencyInjection;

#pragma warning disable CS1591
internal class NullServiceProvider : IServiceProvider
{
	public static readonly NullServiceProvider Instance = new NullServiceProvider();

	private readonly AsyncLocal<IEventBus> _bus = new AsyncLocal<IEventBus>();

	private NullServiceProvider()
	{
	} // Приватний конструктор

	public object? GetService(Type serviceType)
	{
		if (serviceType == typeof(IEventBus))
		{
			// AsyncLocal holds the bus per async context, so a bus created inside a child flow is
			// not seen by its caller.
			return (_bus.Value ??= new InMemoryEventBus());
		}

		return null;
	}
}
#pragma warning restore CS1591
