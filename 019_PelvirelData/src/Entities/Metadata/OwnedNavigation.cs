/*
 * Combines two navigations into one view. Source, source key, source key fields and source table
 * come from the owner, while the navigated property, target key and target key fields come from
 * the owned navigation. Target is the owner's target. Every setter throws NotSupportedException,
 * so values can only change through the underlying navigations.
 */
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
using System;

namespace Pelvirel.Data.Entities.Metadata;

internal class OwnedNavigation : INavigation
{
    private Navigation owner;
    private Navigation owned;

    internal OwnedNavigation(Navigation owner, Navigation owned)
    {
        this.owner = owner;
        this.owned = owned;
    }

    public Meta.Field[]? SourceKey { get => owner.SourceKey; set => throw new NotSupportedException(); }    
    
    public Meta.Field[]? TargetKey { get => owned.TargetKey; set => throw new NotSupportedException(); }

    public Property Property { get => owned.Property; set => throw new NotSupportedException(); }

    public EntityType Source => owner.Source;

    public EntityType Target => owner.Target;

    public Property[] GetSourceKeyFields()
    {
        return owner.GetSourceKeyFields();
    }

    public string GetSourceTableName()
    {
        return owner.GetSourceTableName();
    }
    
    public EntityKey GetTargetKey(DbContext dbcontext,  object entity)
    {
        // Computes the key from the owned navigation's target type; dbcontext is not used.
        return owned.Target.GetEntityKey(entity);
    }

    public Property[] GetTargetKeyFields()
    {
        return owned.GetTargetKeyFields();
    }
}
