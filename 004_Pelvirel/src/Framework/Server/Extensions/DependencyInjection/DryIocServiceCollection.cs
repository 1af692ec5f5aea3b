/*
 * Adapts a DryIoc container to IServiceCollection. Each descriptor added is kept in a local list
 * and also registered in the container at once, with its lifetime mapped to a DryIoc reuse.
 * Remove, RemoveAt and Clear also unregister the descriptor's service type from the container.
 * Indexing, Contains, IndexOf, CopyTo and enumeration read only the list.
 */
using System.Collections;
using System.Collections.Generic;
using DryIoc;
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Server.Extensions.DependencyInjection;

#pragma warning disable CS1591
internal class DryIocServiceCollection(IContainer container) : IServiceCollection
{
	private IContainer _container = container;

	private List<ServiceDescriptor> _descriptors = [];

	public ServiceDescriptor this[int index]
	{
		get => _descriptors[index];
		set => _descriptors[index] = value;
	}

	public int Count => _descriptors.Count;

	public bool IsReadOnly
	{
		get;
	}

    public void Add(ServiceDescriptor item)
	{
		_descriptors.Add(item);
		// Unknown lifetime values fall back to transient reuse.
		IReuse reuse = item.Lifetime switch
		{
			ServiceLifetime.Singleton => Reuse.Singleton,
			ServiceLifetime.Transient => Reuse.Transient,
			ServiceLifetime.Scoped => Reuse.Scoped,
			_ => Reuse.Transient
		};

		// A factory takes precedence over an implementation type, which takes precedence over an
		// instance. With none set, the service type is registered as its own implementation.
		// Instances are registered without the mapped reuse.
		if (item.ImplementationFactory is not null)
		{
			_container.RegisterDelegate(
				item.ServiceType,
				ctx => item.ImplementationFactory(ctx),
				reuse
            );
        }
        else if (item.ImplementationType != null)
			_container.Register(item.ServiceType, item.ImplementationType, reuse);
		else if (item.ImplementationInstance != null)
			_container.RegisterInstance(item.ServiceType, item.ImplementationInstance);
		else
			_container.Register(item.ServiceType, reuse);
    }

    public void Clear()
	{
		// Each descriptor's service type is unregistered before the list is emptied.
		foreach (var descriptor in _descriptors)
			_container.Unregister(descriptor.ServiceType);
		_descriptors.Clear();
	}

	public bool Contains(ServiceDescriptor item)
    {
		return _descriptors.Contains(item);
	}

	public void CopyTo(ServiceDescriptor[] array, int arrayIndex)
	{
		_descriptors.CopyTo(array, arrayIndex);
	}

	public IEnumerator<ServiceDescriptor> GetEnumerator()
	{
		return (IEnumerator<ServiceDescriptor>)_descriptors.GetEnumerator();
	}

	public int IndexOf(ServiceDescriptor item)
    {
		return _descriptors.IndexOf(item);
	}

	public void Insert(int index, ServiceDescriptor item)
	{
		// Add registers the item in the container and appends it, and the appended entry is then
		// moved. For example, with three items, Insert(1, x) appends x at index 3, removes it
		// there and inserts it at index 1.
		Add(item);
		_descriptors.RemoveAt(_descriptors.Count - 1);
		_descriptors.Insert(index, item);
	}

	public bool Remove(ServiceDescriptor item)
	{
		// Removal goes through RemoveAt so the container registration is dropped as well.
		var index = _descriptors.IndexOf(item);
		if (index < 0)
			return false;
		RemoveAt(index);
		return true;
	}

	public void RemoveAt(int index)
	{
		ServiceDescriptor descriptor = _descriptors[index];
		_container.Unregister(descriptor.ServiceType);
		_descriptors.RemoveAt(index);
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}
}
#pragma warning restore CS1591
