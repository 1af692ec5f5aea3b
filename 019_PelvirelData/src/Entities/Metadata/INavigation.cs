/*
 * Describes a navigation from a source to a target EntityType. It has settable Field-array keys
 * for each side and the Property it is reached through. It also gives the source table name, the
 * key fields as Property arrays, and the target EntityKey computed from an entity within a
 * DbContext.
 */
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Entities.Metadata;

internal interface INavigation
{
    EntityType Source { get; }

    EntityType Target { get; }

    Field[] SourceKey { get; set; }

    Field[] TargetKey { get; set; }

    Property Property { get; set; }

    Property[] GetSourceKeyFields();

    string GetSourceTableName();

    EntityKey GetTargetKey(DbContext dbcontext, object entity);

    Property[] GetTargetKeyFields();
}
