/*
 * Walks an entity and its original snapshot side by side and records property, array element and
 * navigation differences in one EntityCompareResult. Each comparison pushes a ChangeEntry on a
 * stack, runs the type's comparer and pops the entry again. Changed, ChangedPropertyArray and the
 * navigation methods all record into whichever entry is on top. Navigated entities with an empty
 * key are treated as new and compared as Added, while keyed ones are matched by key to their
 * originals. A set of visited originals keeps any original from being compared twice in one pass,
 * and a stack of owning navigations lets navigations inside owned types be mapped to their owner's
 * type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.ChangeTracking
{
    internal class EntityCompositionComparer
    {
        /// <summary>
        /// Resolved once: the private static Get&lt;T&gt; overload that takes a Model and an
        /// EntityType, which Create closes over a type at runtime.
        /// </summary>
        private static MethodInfo _compileMethod = typeof(EntityCompositionComparer).GetMethod("Get", BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Model), typeof(EntityType) }, null);

        /// <summary>
        /// The entity's CLR type is only known at runtime, so reflection builds Get&lt;T&gt; for it
        /// and returns a typed EntityComparer&lt;T&gt; behind the IEntityComparer interface.
        /// </summary>
        public static IEntityComparer Create(Model model, EntityType entityType)
        {
            return (IEntityComparer)_compileMethod.MakeGenericMethod(entityType.Type).Invoke(null, new object[] { model, entityType });
        }

        private static IEntityComparer Get<T>(Model model, EntityType entityType) where T : class
        {
            return new EntityComparer<T>(model, entityType);
        }

        private readonly Model _model;
        // Thanks to IList.
        private Stack<ChangeEntry> _entityChangesStack = new Stack<ChangeEntry>();
        // To keep track back to the root navigation.
        private Stack<Navigation> _navigationStack = new Stack<Navigation>();

        /// <summary>
        /// Originals already compared in this pass, by reference; see ShouldCompare.
        /// </summary>
        private HashSet<object> _comparedObjects = new HashSet<object>(ReferenceEqualityComparer.Instance);

        /// <summary>
        /// Owned-type navigations currently being compared, innermost on top; CompareOnOne and
        /// CompareOnMany peek at it when their source type is owned.
        /// </summary>
        private Stack<Navigation> _owningNavigationStack = new Stack<Navigation>();

        /// <summary>
        /// One result serves the whole pass, and every Compare overload returns this same instance.
        /// </summary>
        private EntityCompareResult _result;

        public EntityCompositionComparer(Model model)
        {
            _model = model;

            _result = new EntityCompareResult();
        }

        public EntityCompareResult Result => _result;

        /// <summary>
        /// Returns true for a null original every time, and true for a non-null original only the
        /// first time it is seen, marking it as seen. For example, when two parents share the same
        /// original child, the child is compared under the first parent and skipped under the
        /// second, which also ends walks around reference cycles.
        /// </summary>
        public bool ShouldCompare(object original)
        {
            if (original == null)
            {
                return true;
            }
            if (!_comparedObjects.Contains(original))
            {
                _comparedObjects.Add(original);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Entry point for tracked entries, with the type looked up from the entity's runtime type.
        /// Deleted entries go straight into the result without any property comparison; Added,
        /// Unchanged and Modified entries go to the entity type's Compare along with this comparer;
        /// other states are ignored.
        /// </summary>
        public void Compare(EntityEntry entry)
        {
            EntityType entityType = _model.Find(entry.Entity.GetType());

            switch (entry.State)
            {
                case EntityState.Added:
                    {
                        entityType.Compare(entry, this);
                        break;
                    }
                case EntityState.Deleted:
                    {
                        _result.Add(ChangeEntry.Deleted(entityType, entry));
                        break;
                    }
                case EntityState.Unchanged:
                case EntityState.Modified:
                    {
                        entityType.Compare(entry, this);
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Used for entries created while walking navigations. Unlike the EntityEntry overload, a
        /// Modified entry is ignored here, only Added and Unchanged entries are compared, and a
        /// Deleted entry is added to the result as it is.
        /// </summary>
        public void Compare(ChangeEntry entry)
        {
            EntityType entityType = _model.Find(entry.Entity.GetType());

            switch (entry.State)
            {
                case EntityState.Added:
                    {
                        entityType.Compare(entry, this);
                        break;
                    }
                case EntityState.Deleted:
                    {
                        _result.Add(entry);
                        break;
                    }
                case EntityState.Unchanged:
                    {
                        entityType.Compare(entry, this);
                        break;
                    }
                case EntityState.Modified:
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles a single-valued navigation in three cases: reference cleared, reference newly
        /// set, or both set. For an owned source, the navigation is first replaced by the one that
        /// Source.Find returns for the same property and the owning navigation's source.
        /// </summary>
        public void CompareOnOne(Navigation navigation, object entity, object original)
        {
            if (ShouldCompare(original))
            {
                // Check if this is an owned navigation property then we need to find the original navigation property.
                if (navigation.Source.IsOwned)
                {
                    Navigation owningNavigation = _owningNavigationStack.Peek();

                    navigation = navigation.Source.Find(navigation.Property.PropertyInfo, owningNavigation.Source);
                }

                // Cleared: only the navigation change is recorded on the current entry; the old
                // target is not marked as deleted here.
                if (original != null && entity == null)
                {
                    _entityChangesStack.Peek().ChangedOnOneNavigations.Add(new NavigationChange(navigation, entity, original));
                }
                else if (original == null && entity != null)
                {
                    // Because it is a 'one' navigation property the target is the key.
                    var entityKey = navigation.Target.GetEntityKey(entity);
                    // An empty key marks a target that was never saved; _result.Get stores it, or
                    // returns the entry already stored, and it is compared as Added so its own
                    // properties and navigations are collected too.
                    if (entityKey.IsEmpty)
                    {
                        // Is new.
                        ChangeEntry targetEntry = _result.Get(navigation.Target, entity).WithState(EntityState.Added);

                        Compare(targetEntry);
                    }
                    _entityChangesStack.Peek().ChangedOnOneNavigations.Add(new NavigationChange(navigation, entity, original));
                }
                else if (original != null || entity != null)
                {
                    // Because it is a 'one' navigation property the target is the key.
                    EntityKey entityKey = navigation.Target.GetEntityKey(entity);
                    EntityKey originalKey = navigation.Target.GetEntityKey(original);

                    // Both set: differing keys, for example key 5 replaced by key 7, mean the
                    // reference now points at another entity, so only a navigation change is
                    // recorded, plus an Added target if the new key is empty. Equal keys mean the
                    // same entity, so its properties are compared instead.
                    var compareResult = entityKey.CompareTo(originalKey);

                    if (compareResult != 0)
                    {
                        if (entityKey.IsEmpty)
                        {
                            // Is new.
                            ChangeEntry targetEntry = _result.Get(navigation.Target, entity).WithState(EntityState.Added);

                            Compare(targetEntry);
                        }
                        _entityChangesStack.Peek().ChangedOnOneNavigations.Add(new NavigationChange(navigation, entity, original));
                    }
                    else
                    {
                        // Equally keys, so continue comparing.
                        EntityType entityType = _model.Find(navigation.Property.PropertyType);

                        // The target is compared under its own Modified entry, which is kept in
                        // the result only if the nested compare recorded something; the parent
                        // entry gets no navigation change in this case.
                        var change = ChangeEntry.Modified(entityType, new EntityEntry(entity, original, EntityState.Modified));

                        _entityChangesStack.Push(change);
                        entityType.Comparer.Compare(entity, original, this);
                        ChangeEntry result = _entityChangesStack.Pop();

                        if (result.HasChanges)
                        {
                            _result.Add(result);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// No new ChangeEntry is pushed, so property changes of an owned value land on the owner's
        /// current entry and count as the owner's changes. Setting an existing owned reference to
        /// null throws, and the navigation stays on the owning stack only while the nested compare
        /// runs.
        /// </summary>
        public void CompareOwned(Navigation navigationProperty, object entity, object original)
        {
            if (original != null || entity != null)
            {
                if (original != null && entity == null)
                {
                    throw new Exception("It is not allowed to change a reference to an Owned Entity.");
                }
                EntityType entityType = _model.Find(navigationProperty.Property.PropertyType);

                _owningNavigationStack.Push(navigationProperty);
                entityType.Comparer.Compare(entity, original, this);
                _owningNavigationStack.Pop();
            }
        }

        public void CompareOnMany(Navigation navigationProperty, IList entityList, IList originalList)
        {
            // Created only when the first change appears, so a collection without changes adds
            // nothing; for an owned source it records the owning navigation and uses the
            // navigation that Find maps to on the owner's type.
            NavigationCollectionChanges CreateNavigationChanges()
            {
                Navigation rootNavigation = navigationProperty;
                Navigation ownerNavigation = null;

                // Owner navigation property is only for other entities than the root entity!

                if (navigationProperty.Source.IsOwned)
                {
                    ownerNavigation = _owningNavigationStack.Peek();

                    rootNavigation = navigationProperty.Source.Find(navigationProperty.Property.PropertyInfo, ownerNavigation.Source);
                }

                return new NavigationCollectionChanges(rootNavigation, ownerNavigation);
            }

            _navigationStack.Push(navigationProperty);

            // No original list: only items with an empty key are collected, each as a new entity;
            // items that already have a key are not reported in this branch.
            if (originalList == null && entityList != null)
            {
                NavigationCollectionChanges changes = null;

                // All these entity objects are added.
                for (int i = 0; i < entityList.Count; i++)
                {
                    var entityListItem = entityList[i];
                    var entityKey = navigationProperty.Target.GetEntityKey(entityListItem);

                    if (entityKey.IsEmpty)
                    {
                        // Is new.
                        if (!_result.Contains(entityListItem))
                        {
                            // The Contains check keeps an object reachable from several
                            // collections from being added and compared more than once, although
                            // it is still listed among this navigation's additions each time.
                            var entry = ChangeEntry.Added(navigationProperty.Target, new EntityEntry(entityListItem, null, EntityState.Added));
                            _result.Add(entry);
                            Compare(entry);
                        }

                        if (changes == null)
                        {
                            changes = CreateNavigationChanges();
                        }
                        changes.AddEntity(entityListItem);
                    }
                }
                if (changes?.HasChanges == true)
                {
                    _entityChangesStack.Peek().ChangedOnManyNavigations.Add(changes);
                }
            }
            else if (originalList != null && entityList == null)
            {
                throw new NotImplementedException("OnMany set to null is not (yet) implemented.");
            }
            else if (originalList != null || entityList != null)
            {
                // Both lists present: originals are indexed by key, and a later original with the
                // same key replaces the earlier one. For example, with originals keyed 1 and 2 and
                // a current list keyed 2 and 3 plus one unsaved item, key 2 is compared in depth
                // and key 1 is listed as removed (and cascade-deleted if configured). Key 3 is
                // listed as added and recorded as Modified with no original, and the unsaved item
                // is added and compared as Added.
                var originalDict = new Dictionary<EntityKey, object>();
                var entityDict = new Dictionary<EntityKey, object>();
                NavigationCollectionChanges changes = null;

                for (int i = 0; i < originalList.Count; i++)
                {
                    var originalItem = originalList[i];
                    var entityKey = navigationProperty.Target.GetEntityKey(originalItem);

                    originalDict[entityKey] = originalItem;
                }
                for (int i = 0; i < entityList.Count; i++)
                {
                    var entityListItem = entityList[i];
                    var entityKey = navigationProperty.Target.GetEntityKey(entityListItem);

                    if (entityKey.IsEmpty)
                    {
                        // Is new.
                        if (!_result.Contains(entityListItem))
                        {
                            var entry = ChangeEntry.Added(navigationProperty.Target, new EntityEntry(entityListItem, null, EntityState.Added));
                            _result.Add(entry);
                            Compare(entry);
                        }

                        if (changes == null)
                        {
                            changes = CreateNavigationChanges();
                        }
                        changes.AddEntity(entityListItem);
                    }
                    else
                    {
                        entityDict[entityKey] = entityListItem;
                    }
                }

                // Compare both by their key.
                foreach (var original in originalDict)
                {
                    var originalValue = original.Value;
                    if (entityDict.TryGetValue(original.Key, out var entityValue))
                    {
                        // ShouldCompare skips an original already compared elsewhere in this pass;
                        // the nested entry is kept only if it recorded changes.
                        if (ShouldCompare(originalValue))
                        {
                            var change = ChangeEntry.Modified(navigationProperty.Target, new EntityEntry(entityValue, originalValue, EntityState.Modified));

                            _entityChangesStack.Push(change);
                            navigationProperty.Target.Comparer.Compare(entityValue, originalValue, this);
                            ChangeEntry result = _entityChangesStack.Pop();

                            if (result.HasChanges)
                            {
                                _result.Add(result);
                            }
                        }
                    }
                    else
                    {
                        if (changes == null)
                        {
                            changes = CreateNavigationChanges();
                        }
                        changes.RemoveEntity(originalValue);

                        // Only the original object is kept for a cascade delete, since the item is
                        // no longer in the current list.
                        if (navigationProperty.CascadeDelete)
                        {
                            _result.AddCascadeDelete(navigationProperty.Target, originalValue);
                        }
                    }
                }

                foreach (var entity in entityDict)
                {
                    if (!originalDict.ContainsKey(entity.Key))
                    {
                        if (changes == null)
                        {
                            changes = CreateNavigationChanges();
                        }
                        changes.AddEntity(entity.Value);

                        // An existing entity newly attached to the collection is recorded as
                        // Modified with a null original and is not compared property by property
                        // here.
                        _result.Add(ChangeEntry.Modified(navigationProperty.Target, new EntityEntry(entity.Value, null, EntityState.Modified)));
                    }
                }

                // Navigation changes are attached to the entry on top of the stack, and only when
                // something was added or removed.
                if (changes?.HasChanges == true)
                {
                    _entityChangesStack.Peek().ChangedOnManyNavigations.Add(changes);
                }
            }

            _navigationStack.Pop();
        }

        /// <summary>
        /// Records a scalar difference on the entry currently on top of the stack.
        /// </summary>
        public void Changed(Property property, object entityPropertyValue, object originalPropertyValue)
        {
            _entityChangesStack.Peek().ChangedProperties.Add(new PropertyChange(property, entityPropertyValue, originalPropertyValue));
        }

        public void ChangedPropertyArray(PropertyArray property, int index, object entityArrayElementValue, object originalArrayElementValue)
        {
            _entityChangesStack.Peek().ChangedArrayProperties.Add(new PropertyArrayChange(property, index, entityArrayElementValue, originalArrayElementValue));
        }

        /// <summary>
        /// Both arrays must have the same length or an ArgumentException is thrown; each index
        /// whose elements differ by Equals is recorded separately, so [1,2,3] against [1,5,3]
        /// records only index 1.
        /// </summary>
        public void CompareArray<T>(PropertyArray property, T[] entityArray, T[] originalArray) where T: IEquatable<T>
        {
            if (entityArray.Length != originalArray.Length)
            {
                throw new ArgumentException("Cannot compare arrays of different length.");
            }

            for (int i = 0; i < entityArray.Length; i++)
            {
                if (!entityArray[i].Equals(originalArray[i]))
                {
                    ChangedPropertyArray(property, i, entityArray[i], originalArray[i]);
                }
            }
        }

        /// <summary>
        /// Compares a root entry unless its original was already visited. Afterwards an Unchanged
        /// entry that gained changes becomes Modified (for example a tracked entity with one edited
        /// property) and is added to the result; entries without changes are dropped.
        /// </summary>
        internal EntityCompareResult Compare(EntityEntry entry, IEntityComparer comparer)
        {
            if (ShouldCompare(entry.Original))
            {
                _entityChangesStack.Push(new ChangeEntry(_model.Find(entry.Entity.GetType()), entry));
                comparer.Compare(entry.Entity, entry.Original, this);
                ChangeEntry result = _entityChangesStack.Pop();

                if (result.HasChanges)
                {
                    result.Entry.State = result.Entry.State == EntityState.Unchanged ? EntityState.Modified : result.Entry.State;
                    _result.Add(result);
                }
            }
            return _result;
        }

        /// <summary>
        /// Compares an entry created during navigation, without a ShouldCompare check and without
        /// adding the entry to the result; the entries that CompareOnOne and CompareOnMany pass to
        /// Compare are already stored in the result before that call.
        /// </summary>
        internal EntityCompareResult Compare(ChangeEntry entry, IEntityComparer comparer)
        {
            _entityChangesStack.Push(entry);
            comparer.Compare(entry.Entity, entry.Original, this);
            ChangeEntry result = _entityChangesStack.Pop();

            if (result.HasChanges)
            {
                result.Entry.State = result.Entry.State == EntityState.Unchanged ? EntityState.Modified : result.Entry.State;
            }

            return _result;
        }
    }
}
