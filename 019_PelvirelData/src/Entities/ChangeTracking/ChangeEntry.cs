/*
 * Records what changed on one tracked entity. The wrapped EntityEntry supplies the entity, its
 * original snapshot and its state, while four public lists hold scalar, array, single-reference
 * and collection-navigation changes that callers fill in. NavigationCollectionChanges collects the
 * entities added to or removed from one collection navigation.
 */
using System.Data.Common;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.ChangeTracking;

internal class ChangeEntry
{
	internal ChangeEntry(EntityType entityType, EntityEntry entry)
	{
		Entry = entry;
		EntityType = entityType;
		ChangedProperties = new List<PropertyChange>();
		ChangedArrayProperties = new List<PropertyArrayChange>();
		ChangedOnOneNavigations = new List<NavigationChange>();
		ChangedOnManyNavigations = new List<NavigationCollectionChanges>();
	}

	public EntityEntry Entry { get; private set; }
	public object? Entity => Entry.Entity;
	public object? Original => Entry.Original;
	public EntityState State => Entry.State;
	public EntityType EntityType { get; }
	public List<PropertyChange> ChangedProperties { get; }
	public List<PropertyArrayChange> ChangedArrayProperties { get; }
	public List<NavigationChange> ChangedOnOneNavigations { get; }
	public List<NavigationCollectionChanges> ChangedOnManyNavigations { get; }

	/// <summary>
	/// An Added entity counts as changed even when all four lists are empty.
	/// </summary>
	public bool HasChanges => Entry.State == EntityState.Added || ChangedProperties.Any() || ChangedArrayProperties.Any() || ChangedOnOneNavigations.Any() || ChangedOnManyNavigations.Any();
	/// <summary>
	/// Ignores state and collection-navigation changes, so an entity whose only change is a
	/// collection membership has HasChanges true but HasUpdateChanges false.
	/// </summary>
	public bool HasUpdateChanges => ChangedProperties.Any() || ChangedArrayProperties.Any() || ChangedOnOneNavigations.Any();

	/// <summary>
	/// Writes through to the wrapped EntityEntry, so anything sharing that entry sees the new
	/// state; returns this for chaining.
	/// </summary>
	public ChangeEntry WithState(EntityState state)
	{
		Entry.State = state;
		return this;
	}

	/// <summary>
	/// Added, Deleted and Modified build identical entries and leave the entry's state as it is.
	/// </summary>
	public static ChangeEntry Added(EntityType entityType, EntityEntry entry)
		=> new ChangeEntry(entityType, entry);

	public static ChangeEntry Deleted(EntityType entityType, EntityEntry entry)
		=> new ChangeEntry(entityType, entry);

	public static ChangeEntry Modified(EntityType entityType, EntityEntry entry)
		=> new ChangeEntry(entityType, entry);
}

internal class NavigationCollectionChanges
{
	internal NavigationCollectionChanges(Navigation navigation, Navigation ownerNavigation)
	{
		Navigation = navigation;
		OwnerNavigation = ownerNavigation;
	}

	public Navigation Navigation { get; }
	public Navigation OwnerNavigation { get; }
	/// <summary>
	/// Removed and Added stay null until the first RemoveEntity or AddEntity call, so readers must
	/// null-check them as HasChanges does.
	/// </summary>
	public List<object> Removed { get; private set; }
	public List<object> Added { get; private set; }

	public bool HasChanges => (Added?.Any() ?? false) || (Removed?.Any() ?? false);

	public void AddEntity(object entity)
	{
		if (Added == null)
		{
			Added = new List<object>();
		}
		Added.Add(entity);
	}

	public void RemoveEntity(object entity)
	{
		if (Removed == null)
		{
			Removed = new List<object>();
		}
		Removed.Add(entity);
	}

}
