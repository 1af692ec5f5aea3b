/*
 * Thread-safe lookup of interactions by id. A null or empty id, an unknown id, or an entry of
 * another generic type makes a finder return null.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;

namespace Pelvirel.Application
{
  public class InteractionRepository
  {
    ConcurrentDictionary<string, Interaction> lookup = new ConcurrentDictionary<string, Interaction>();

    internal Interaction FindBy(string id)
    {
      Interaction interaction = null;
      if( !string.IsNullOrEmpty(id) )
      {
        interaction = lookup.TryGetValue(id, out interaction) ? interaction : null;
      }
      return interaction;
    }

    internal Interaction<TRequest, TResult> FindBy<TRequest, TResult>(string id)
    {
      Interaction interaction = null;
      if (!string.IsNullOrEmpty(id))
      {
        interaction = lookup.TryGetValue(id, out interaction) ? interaction : null;
      }
      return interaction as Interaction<TRequest, TResult>;
    }

    internal Interaction<TRequest> FindBy<TRequest>(string id)
    {
      Interaction interaction = null;
      if (!string.IsNullOrEmpty(id))
      {
        interaction = lookup.TryGetValue(id, out interaction) ? interaction : null;
      }
      return interaction as Interaction<TRequest>;
    }

    internal void Delete(string id)
    {
      // ConcurrentDictionary rejects a null key, so id must not be null here, unlike in FindBy.
      lookup.TryRemove(id, out _);
    }

    /// <summary>
    /// The update delegate returns the existing entry, so adding a second interaction under an id
    /// that is already present keeps the first one.
    /// </summary>
    internal void Add<TRequest, TResult>(Interaction<TRequest, TResult> context) => lookup.AddOrUpdate(context.Id, context, (k, c) => c);
    internal void Add<TRequest>(Interaction<TRequest> context) => lookup.AddOrUpdate(context.Id, context, (k, c) => c);
    internal void Add(InteractionRuntime context) => lookup.AddOrUpdate(context.Id, context, (k, c) => c);
  }
}
