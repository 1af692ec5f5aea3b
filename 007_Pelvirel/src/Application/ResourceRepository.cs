/*
 * Thread-safe store of resources by ResourceId, with a separate map from a parent id to the ids of
 * its children. Deleting a resource disposes it and, through that map, its registered descendants.
 */
using Pelvirel.Application.Resources;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Pelvirel.Application
{
  public class ResourceRepository
  {
    ConcurrentDictionary<string, Resource> _resources = new ConcurrentDictionary<string, Resource>();
    ConcurrentDictionary<string, List<string>> _childResources = new ConcurrentDictionary<string, List<string>>();

    public TResource Find<TResource>(string id) where TResource: Resource
    {
      if (_resources.TryGetValue(id, out Resource resource))
      {
        return resource as TResource;
      }
      return null;
    }
    public Resource Find(string id)
    {
      if (_resources.TryGetValue(id, out Resource resource))
      {
        return resource;
      }
      return null;
    }

    public void Add(Resource resource)
    {
      // The indexer replaces any resource already stored under the same id.
      _resources[resource.ResourceId] = resource;
    }

    public void AddWithParent(Resource resource, Resource parent)
    {
      _resources[resource.ResourceId] = resource;

      // The first child creates the parent's id list; later children are appended to it. The
      // parent itself is not added to the store here.
      _childResources.AddOrUpdate(parent.ResourceId,
        (resid) =>
        {
          return new List<string> { resource.ResourceId };
        },
        (resid, children) =>
        {
          children.Add(resource.ResourceId);
          return children;
        });
    }

    public void Delete(Resource resource)
    {
      if (resource == null) return;
      // Disposes before removing, so a resource that is not in the store is still disposed.
      resource.Dispose();
      // Children are visited only when the resource was stored and has a child list. For example,
      // deleting P with children A and B disposes P, then deletes A and B. A child id that is no
      // longer stored gives Find a null, which Delete ignores.
      if (_resources.TryRemove(resource.ResourceId, out Resource res) && _childResources.TryRemove(res.ResourceId, out List<string> children))
      {
        foreach (var child in children)
        {
          Delete(Find(child));
        }
      }
    }
    public void DeleteAll()
    {
      foreach (var resource in _resources.Values)
      {
        resource.Dispose();
      }
      _resources.Clear();
      _childResources.Clear();
    }
  }
}
