/*
 * Readers for a navigation whose key columns sit in a joined record but whose target entity is not
 * materialized from that record. EntityReader calls Read on each of its cached readers at the
 * start of a row and calls TriggerOnEntityRead after its children have run, so a found entity is
 * reported only once the parent entity is known. One variant resolves the key against the
 * DbContext's entity store, and the other only advances past the columns.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using System.Linq.Expressions;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Tracing;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Entities.Query.Internal
{
  internal abstract class CachedEntityReader : ObjectReader
  {
    private NavigationNode _navigationNode;

    public CachedEntityReader(QueryContext context, EntityType entityType, NavigationNode navigationNode) : base(context, entityType)
    {
      _navigationNode = navigationNode;
    }

    internal abstract void TriggerOnEntityRead(object parentEntity);
  }

  internal class OnOneCachedEntityReader : CachedEntityReader
  {
    /// <summary>
    /// The base class keeps its copy of the node private, so each subclass stores its own.
    /// </summary>
    private NavigationNode _navigationNode;
    object entity;

    public OnOneCachedEntityReader(QueryContext context, EntityType entityType, NavigationNode navigationNode) : base(context, entityType, navigationNode)
    {
      _navigationNode = navigationNode;
    }

    public override object Read(object parentEntity, RecordReader reader)
    {
      // Cleared first so that a hit from an earlier row is not reported again by
      // TriggerOnEntityRead when this row does no lookup.
      entity = null;
      if (_navigationNode.FromCache)
      {
        EntityKey entityKeyInstance = new EntityKey();
        // One column is consumed per source key part, in key order; a two-part key, for example,
        // reads two values into positions 0 and 1. A miss in the store leaves entity null, and
        // nothing is reported.
        for (int i = 0; i < _navigationNode.Navigation.SourceKey.Length; i++)
        {
          var value = reader.GetValue();
          entityKeyInstance.SetKey((IComparable)value, i);
        }
        entity = _context.DbContext.GetEntityStore(_entityType).Find(entityKeyInstance);
      }
      else
      {
        // The key columns are still consumed, which keeps the reader aligned with the parent's
        // columns.
        reader.Skip(_navigationNode.Navigation.SourceKey.Length);
      }
      return entity;
    }

    internal override void InitializeForReader(RecordReader reader)
    {
        reader.Skip(_navigationNode.Navigation.SourceKey.Length);
    }

    internal override void TriggerOnEntityRead(object? parentEntity)
    {
      if (entity != null)
        OnEntityRead?.Invoke(parentEntity, entity, false);
    }
  }

  internal class OnlySkipCachedEntityReader : CachedEntityReader
  {
    private NavigationNode _navigationNode;

    public OnlySkipCachedEntityReader(QueryContext context, EntityType entityType, NavigationNode navigationNode) : base(context, entityType, navigationNode)
    {
      _navigationNode = navigationNode;
    }

    public override object Read(object parentEntity, RecordReader reader)
    {
      // Consumes the target key columns without any lookup, so TriggerOnEntityRead has nothing to
      // report.
      reader.Skip(_navigationNode.Navigation.TargetKey.Length);
      return null;
    }

    internal override void InitializeForReader(RecordReader reader)
    {
      reader.Skip(_navigationNode.Navigation.TargetKey.Length);
    }

    internal override void TriggerOnEntityRead(object parentEntity)
    {
    }
  }
}
