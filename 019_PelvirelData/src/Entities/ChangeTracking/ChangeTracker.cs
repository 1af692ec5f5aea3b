/*
 * Keeps a snapshot of each tracked entity, detects what changed since then, and replays those
 * changes to a visitor. Track clones an entity and stores the entity, with the clone as its
 * original, in a map keyed by reference. DetectChanges runs a fresh EntityCompositionComparer over
 * every entry, attaches any queued set-based statements and caches the result. VisitLatestChanges
 * walks that cached result, so it reports nothing until DetectChanges has run. DeleteQuery and
 * UpdateQuery compile statements into a queue that lasts until ResetAfterSaveChanges clears the
 * entries and the statements together.
 */
using System.Linq.Expressions;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System;
using System.Collections;
using System.Linq;
using Pelvirel.Data.Cloning;
using Pelvirel.Data.Entities.Changes;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Entities.Query.Internal;
using Pelvirel.Data.Expressions;
using Expression = System.Linq.Expressions.Expression;

namespace Pelvirel.Data.Entities.ChangeTracking
{
    public class ChangeTracker
    {
        /// <summary>
        /// Defaults to true, and only code inside this assembly can change it.
        /// </summary>
        public bool AutoDetectChangesEnabled
        {
            get;
            internal set;
        } = true;

        private DbContext _dbcontext;

        /// <summary>
        /// Keys compare by reference, so two distinct objects that are Equal still get separate
        /// entries, and one object never gets two entries.
        /// </summary>
        private ConcurrentDictionary<object, EntityEntry> _entries = new ConcurrentDictionary<object, EntityEntry>(ReferenceEqualityComparer.Instance);
        /// <summary>
        /// Pending set-based statements; null until the first DeleteQuery or UpdateQuery, and null
        /// again after ResetAfterSaveChanges.
        /// </summary>
        private ConcurrentQueue<ChangeStatement> _statements;

        /// <summary>
        /// Result of the last DetectChanges call, read by VisitLatestChanges; null until
        /// DetectChanges has run once.
        /// </summary>
        private EntityCompareResult _latestCompareResult;

        internal ChangeTracker(DbContext dbcontext)
        {
            _dbcontext = dbcontext;
        }

        /// <summary>
        /// Returns null for an untracked entity; with detectChanges the entry refreshes itself
        /// against the model before it is returned, otherwise it comes back as last computed.
        /// </summary>
        public EntityEntry Entry(object entity, bool detectChanges = true)
        {
            EntityEntry entry = FindEntry(entity);
            if (detectChanges)
            {
                entry?.DetectChanges(this._dbcontext.Model);
            }
            return entry;
        }

        /// <summary>
        /// Unlike Track, this creates an entry with no original snapshot, and an existing entry is
        /// returned as it is.
        /// </summary>
        internal EntityEntry GetOrCreateEntry(object entity)
        {
            return _entries.GetOrAdd(entity, (e) => new EntityEntry(e, null));
        }

        internal void Untrack(object entity)
        {
            _entries.TryRemove(entity, out _);
        }

        private EntityEntry FindEntry(object entity)
        {
            if (_entries.TryGetValue(entity, out var entry))
            {
                return entry;
            }
            return null;
        }

        /// <summary>
        /// Track an entity, the state will be set to 'Unchanged' by default.
        /// </summary>
        public EntityEntry Track(object entity, EntityState state = EntityState.Unchanged)
        {
            // The clone made here is the original that later comparisons measure against; if the
            // entity is already tracked, the existing entry is returned and the requested state is
            // ignored.
            return _entries.GetOrAdd(entity, (e) =>
            {
                var clone = ObjectCloner.Get(entity.GetType()).Clone(entity);

                var entityEntry = new EntityEntry(entity, clone);

                entityEntry.SetEntityState(state);
                _entries.TryAdd(entity, entityEntry);
                return entityEntry;
            });
        }

        /// <summary>
        /// Clones each untracked item with one cloner picked from the first item's type and one
        /// shared CloneContext, so the items are expected to share that type. Already tracked items
        /// are skipped and keep their entries, and unlike the single-entity overload no state is
        /// set here.
        /// </summary>
        public void Track(IList entities)
        {
            // Fast check if the list is empty.
            if (entities.Count > 0)
            {
                var objectCloner = ObjectCloner.Get(entities[0].GetType());
                var cloneContext = new CloneContext();

                foreach (var entity in entities)
                {
                    if (!_entries.ContainsKey(entity))
                    {
                        var clone = objectCloner.Clone(cloneContext, entity);

                        _entries.TryAdd(entity, new EntityEntry(entity, clone));
                    }
                }
            }
        }

        /// <summary>
        /// A new comparer per call means the set of already compared originals starts empty each
        /// time. Every entry is compared into the comparer's single result, then the pending
        /// statement queue, possibly null, is handed over so HasChanges also counts queued
        /// statements.
        /// </summary>
        internal EntityCompareResult DetectChanges()
        {
            EntityCompositionComparer comparer = new EntityCompositionComparer(_dbcontext.Model);

            foreach (var entry in _entries.Values)
            {
                comparer.Compare(entry);
            }

            comparer.Result.Add(_statements);

            return _latestCompareResult = comparer.Result;
        }

        /// <summary>
        /// Calls the visitor in a fixed order: OnStart; then, for each changed or deleted entity,
        /// OnEntityChange followed by its property, array element and relationship changes; then
        /// one OnEntityChange per cascade delete; then OnEnd. No visitor method is called when
        /// there is no cached result or it has no changes.
        /// </summary>
        public void VisitLatestChanges(IEntityChangesVisitor visitor)
        {
            EntityObject GetEntityObject(EntityType entityType, object entity)
            {
                // Describes an entity by its table name, its key values and the mapped names of
                // its primary key fields, in the order GetPrimaryKeyFields yields them.
                return new EntityObject(entity, entityType.TableName, entityType.GetEntityKey(entity).AsArray(), entityType.GetPrimaryKeyFields().Select(pk => pk.MappedName).ToArray());
            }

            if (_latestCompareResult == null || !_latestCompareResult.HasChanges)
            {
                return;
            }

            visitor.OnStart();

            foreach (var change in _latestCompareResult.Changes)
            {
                // Deleted entries are reported even when nothing else on them changed; other
                // entries without changes are skipped.
                if (change.HasChanges || change.State == EntityState.Deleted)
                {
                    EntityChange entityChange = new EntityChange(GetEntityObject(change.EntityType, change.Entity), change.State);

                    visitor.OnEntityChange(entityChange);

                    foreach (var property in change.ChangedProperties)
                    {
                        visitor.OnPropertyChange(new Changes.PropertyChange(entityChange, property.Property.Name, change.EntityType.GetMappedNameLowerCase(property.Property.PropertyInfo), property.OriginalPropertyValue, property.EntityPropertyValue));
                    }

                    foreach (var property in change.ChangedArrayProperties)
                    {
                        visitor.OnPropertyChange(new Changes.PropertyChange(entityChange, property.Property.Name, change.EntityType.GetMappedNameLowerCase(property.Property.PropertyInfo), property.OriginalArrayElementValue, property.EntityArrayElementValue));
                    }

                    foreach (var navigation in change.ChangedOnOneNavigations)
                    {
                        // A null original means the reference was set, so it counts as Added; any
                        // non-null original is reported as Deleted, and that includes a reference
                        // swapped from one entity to another.
                        visitor.OnRelationshipChange(new RelationshipChange(entityChange, navigation.Navigation.Property.Name, GetEntityObject(navigation.Navigation.Target, navigation.Entity), navigation.Original == null ? RelationshipChange.Type.Added : RelationshipChange.Type.Deleted));
                    }

                    foreach (var navigation in change.ChangedOnManyNavigations)
                    {
                        if (navigation.HasChanges)
                        {
                            // Null Added or Removed lists are treated as empty.
                            foreach (var add in navigation.Added ?? Enumerable.Empty<object>())
                            {
                                visitor.OnRelationshipChange(new Changes.RelationshipChange(entityChange, navigation.Navigation.Property.Name, GetEntityObject(navigation.Navigation.Target, add), RelationshipChange.Type.Added));
                            }
                            foreach (var delete in navigation.Removed ?? Enumerable.Empty<object>())
                            {
                                visitor.OnRelationshipChange(new Changes.RelationshipChange(entityChange, navigation.Navigation.Property.Name, GetEntityObject(navigation.Navigation.Target, delete), RelationshipChange.Type.Deleted));
                            }
                        }
                    }
                }
            }

            // Cascade deletes carry only the original object, so the entity is described from
            // Original and no property or relationship changes follow it.
            foreach (var change in _latestCompareResult.CascadeDeletes)
            {
                if (change.HasChanges || change.State == EntityState.Deleted)
                {
                    EntityChange entityChange = new EntityChange(GetEntityObject(change.EntityType, change.Original), change.State);

                    visitor.OnEntityChange(entityChange);
                }
            }

            visitor.OnEnd();
        }

        /// <summary>
        /// Creates an entry without a snapshot when the entity is untracked, then sets its state.
        /// </summary>
        internal EntityEntry SetEntityState(object entity, EntityState state)
        {
            var entry = GetOrCreateEntry(entity);
            entry.SetEntityState(state);
            return entry;
        }

        /// <summary>
        /// Does nothing for an untracked entity; assigns State directly instead of calling
        /// SetEntityState.
        /// </summary>
        internal void SetUnchanged(object entity)
        {
            var entry = FindEntry(entity);
            if (entry != null)
            {
                entry.State = EntityState.Unchanged;
            }
        }

        /// <summary>
        /// Drops every entry and every pending statement; the cached compare result is kept, so
        /// VisitLatestChanges still sees the last detected changes until DetectChanges runs again.
        /// </summary>
        internal void ResetAfterSaveChanges()
        {
            _entries.Clear();
            _statements = null;
        }

        /// <summary>
        /// Queues a compiled delete together with its reason. The query must not traverse
        /// relations: if navigation extraction finds a child, an ArgumentOutOfRangeException names
        /// the first one and nothing is queued. Generate must run before Execute.
        /// </summary>
        internal void DeleteQuery(Expression expression, Enum reasonForChange)
        {
            if (_statements == null)
            {
                _statements = new ConcurrentQueue<ChangeStatement>();
            }

            var navigation = Pelvirel.Data.Entities.Query.Internal.NavigationExtractor.Extract(expression, _dbcontext);
            
            if (navigation.HasChildren)
            {
                throw new ArgumentOutOfRangeException("A delete query cannot use relations. (" + navigation.Children.First().Key.Name + ")");
            }

            DeleteQueryCompiler compiler = new DeleteQueryCompiler(navigation, _dbcontext);

            compiler.Generate(expression);
            DeleteQueryCompilerResult result = compiler.Execute();

            _statements.Enqueue(new ChangeStatement(result.Statement, reasonForChange));
        }

        /// <summary>
        /// Follows the same flow as DeleteQuery but without the relation check, and the statement
        /// is queued with no reason.
        /// </summary>
        internal void UpdateQuery(Expression expression, Expression set)
        {
            if (_statements == null)
            {
                _statements = new ConcurrentQueue<ChangeStatement>();
            }

            var navigation = NavigationExtractor.Extract(expression, _dbcontext);
            UpdateQueryCompiler compiler = new UpdateQueryCompiler(navigation, _dbcontext);

            compiler.Generate(expression, set);

            UpdateQueryCompilerResult result = compiler.Execute();

            _statements.Enqueue(new ChangeStatement(result.Statement, null));
        }
    }

    /// <summary>
    /// Pairs a compiled statement with an optional reason; UpdateQuery always passes null.
    /// </summary>
    class ChangeStatement
    {
        public Statement Statement { get; }
        public Enum ReasonForChange { get; }

        public ChangeStatement(Statement statement, Enum reasonForChange)
        {
            Statement = statement;
            ReasonForChange = reasonForChange;
        }
    }
}
