/*
 * Collects the outcome of one comparison pass: per-entity change entries, cascade deletes and the
 * queue of set-based statements. Both dictionaries key on object reference, so each entity object
 * has at most one change entry and at most one cascade-delete entry. EntityCompositionComparer
 * fills the result through Get, Add and AddCascadeDelete while it walks the object graph, and
 * ChangeTracker later reads Changes, CascadeDeletes and HasChanges to report them. Add settles
 * duplicates by keeping the first entry and logging the unexpected combinations.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using Pelvirel.Data.Entities.Metadata;
using System;
using System.Linq;
using System.Text;
using System.Threading;

namespace Pelvirel.Data.Entities.ChangeTracking
{
    internal class EntityCompareResult
    {
        private Dictionary<object, ChangeEntry> _changes = new Dictionary<object, ChangeEntry>(ReferenceEqualityComparer.Instance);
        private Dictionary<object, ChangeEntry> _cascadeDeletes = new Dictionary<object, ChangeEntry>(ReferenceEqualityComparer.Instance);
        /// <summary>
        /// Holds the tracker's own queue instance rather than a copy, and is null when no statement
        /// was queued.
        /// </summary>
        private ConcurrentQueue<ChangeStatement> _statements;

        public IReadOnlyCollection<ChangeEntry> Changes => _changes.Values;
        public IReadOnlyCollection<ChangeEntry> CascadeDeletes => _cascadeDeletes.Values;
        /// <summary>
        /// May be null, unlike the two collections above.
        /// </summary>
        public IReadOnlyCollection<ChangeStatement> Statements => _statements;

        /// <summary>
        /// True when any entity change, queued statement or cascade delete exists; a null statement
        /// queue counts as empty.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return Changes.Any() || _statements?.Any() == true || _cascadeDeletes.Any();
            }
        }

        // Get/Create a changeEntry for an entity.
        public ChangeEntry Get(EntityType entityType, object entity)
        {
            // A newly created entry wraps the entity with a null original and is stored at once,
            // so later calls for the same object return this same entry; callers such as
            // CompareOnOne set its Added state afterwards.
            ChangeEntry changes = null;

            if (!_changes.TryGetValue(entity, out changes))
            {
                changes = new ChangeEntry(entityType, new EntityEntry(entity, null));

                _changes[entity] = changes;
            }
            return changes;
        }

        /// <summary>
        /// Lookup only: returns null for an entity with no entry and never creates one.
        /// </summary>
        public ChangeEntry Get(object entity)
        {
            if (_changes.TryGetValue(entity, out ChangeEntry changes))
            {
                return changes;
            }
            return null;
        }

        /// <summary>
        /// Keeps the first entry for an entity. An Added entry followed by Added or Modified drops
        /// the newcomer silently; any other repeat, for example an existing Modified entry followed
        /// by a Deleted one, is logged with both entries, and the incoming entry is still
        /// discarded.
        /// </summary>
        internal void Add(ChangeEntry changes)
        {
            if (_changes.ContainsKey(changes.Entry.Entity))
            {
                ChangeEntry existingChanges = _changes[changes.Entry.Entity];

                if (existingChanges.State == EntityState.Added && changes.State == EntityState.Added)
                {
                    // the earlier changes are enough
                    return;
                }

                if (existingChanges.State == EntityState.Added && changes.State == EntityState.Modified)
                {
                    return;
                }

                Logger.Log(BuildDuplicateChangesMessage(existingChanges, changes));
               
            }
            else
            {
                _changes[changes.Entry.Entity] = changes;
            }
        }

        /// <summary>
        /// Keys on the original object with Dictionary.Add, so adding the same original twice
        /// throws ArgumentException; the stored entry has a null entity, the original object and
        /// state Deleted.
        /// </summary>
        internal void AddCascadeDelete(EntityType entityType, object originalEntity)
        {
            _cascadeDeletes.Add(originalEntity, new ChangeEntry(entityType, new EntityEntry(null, originalEntity, EntityState.Deleted)));
        }

        internal bool Contains(object entity)
        {
            return _changes.ContainsKey(entity);
        }

        /// <summary>
        /// Stores the queue instance as passed; passing null clears it, and HasChanges then depends
        /// only on entity changes and cascade deletes.
        /// </summary>
        internal void Add(ConcurrentQueue<ChangeStatement> statements)
        {
            _statements = statements;
        }

        /// <summary>
        /// Builds the multi-line log text for a duplicate, including the current managed thread id
        /// and full dumps of both entries.
        /// </summary>
        private static string BuildDuplicateChangesMessage(ChangeEntry existingChanges, ChangeEntry incomingChanges)
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine($"Duplicate change entry detected in EntityCompareResult.Add (threadid = {Thread.CurrentThread.ManagedThreadId}).");
            stringBuilder.AppendLine($"Entity: {SafeToString(incomingChanges?.Entry?.Entity)}");
            stringBuilder.AppendLine("Existing changes:");
            stringBuilder.AppendLine(DescribeChangeEntry(existingChanges));
            stringBuilder.AppendLine("Incoming changes:");
            stringBuilder.AppendLine(DescribeChangeEntry(incomingChanges));

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Dumps the state, the type, both objects and every recorded property, array element and
        /// navigation change; each null part prints as &lt;null&gt;, so a partly filled entry can
        /// still be dumped.
        /// </summary>
        private static string DescribeChangeEntry(ChangeEntry change)
        {
            if (change == null)
            {
                return "<null>";
            }

            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine($"State={change.State}");
            stringBuilder.AppendLine($"EntityType={change.EntityType?.Type?.FullName ?? "<null>"}");
            stringBuilder.AppendLine($"Entity={SafeToString(change.Entity)}");
            stringBuilder.AppendLine($"Original={SafeToString(change.Original)}");
            stringBuilder.AppendLine($"HasChanges={change.HasChanges}, HasUpdateChanges={change.HasUpdateChanges}");

            stringBuilder.AppendLine($"ChangedProperties[{change.ChangedProperties.Count}]");
            for (int i = 0; i < change.ChangedProperties.Count; i++)
            {
                var property = change.ChangedProperties[i];
                stringBuilder.AppendLine($"- {property.Property?.Name ?? "<null>"}: entity={SafeToString(property.EntityPropertyValue)} original={SafeToString(property.OriginalPropertyValue)}");
            }

            stringBuilder.AppendLine($"ChangedArrayProperties[{change.ChangedArrayProperties.Count}]");
            for (int i = 0; i < change.ChangedArrayProperties.Count; i++)
            {
                var property = change.ChangedArrayProperties[i];
                stringBuilder.AppendLine($"- {property.Property?.Name ?? "<null>"}[{property.Index}]: entity={SafeToString(property.EntityArrayElementValue)} original={SafeToString(property.OriginalArrayElementValue)}");
            }

            stringBuilder.AppendLine($"ChangedOnOneNavigations[{change.ChangedOnOneNavigations.Count}]");
            for (int i = 0; i < change.ChangedOnOneNavigations.Count; i++)
            {
                var navigation = change.ChangedOnOneNavigations[i];
                stringBuilder.AppendLine($"- {DescribeNavigation(navigation.Navigation)}: entity={SafeToString(navigation.Entity)} original={SafeToString(navigation.Original)}");
            }

            stringBuilder.AppendLine($"ChangedOnManyNavigations[{change.ChangedOnManyNavigations.Count}]");
            for (int i = 0; i < change.ChangedOnManyNavigations.Count; i++)
            {
                var navigation = change.ChangedOnManyNavigations[i];
                stringBuilder.AppendLine($"- Navigation={DescribeNavigation(navigation.Navigation)} OwnerNavigation={DescribeNavigation(navigation.OwnerNavigation)}");
                stringBuilder.AppendLine($"  Added[{navigation.Added?.Count ?? 0}]");
                if (navigation.Added != null)
                {
                    for (int j = 0; j < navigation.Added.Count; j++)
                    {
                        stringBuilder.AppendLine($"  - {SafeToString(navigation.Added[j])}");
                    }
                }
                stringBuilder.AppendLine($"  Removed[{navigation.Removed?.Count ?? 0}]");
                if (navigation.Removed != null)
                {
                    for (int j = 0; j < navigation.Removed.Count; j++)
                    {
                        stringBuilder.AppendLine($"  - {SafeToString(navigation.Removed[j])}");
                    }
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Formats a navigation as Source.Property-&gt;Target using short type names, for example
        /// Order.Lines-&gt;OrderLine.
        /// </summary>
        private static string DescribeNavigation(INavigation navigation)
        {
            if (navigation == null)
            {
                return "<null>";
            }

            string sourceType = navigation.Source?.Type?.Name ?? "<null>";
            string targetType = navigation.Target?.Type?.Name ?? "<null>";
            string propertyName = navigation.Property?.Name ?? "<null>";

            return $"{sourceType}.{propertyName}->{targetType}";
        }

        /// <summary>
        /// Used for every value in the dump, so a ToString that throws yields a marker naming the
        /// exception type instead of interrupting the logging.
        /// </summary>
        private static string SafeToString(object value)
        {
            if (value == null)
            {
                return "<null>";
            }

            try
            {
                return value.ToString();
            }
            catch (Exception ex)
            {
                return "<ToString threw " + ex.GetType().Name + ">";
            }
        }
    }
}
