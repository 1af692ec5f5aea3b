/*
 * Describes a projection as an entity type plus a mutable list of fields; each field pairs a
 * PropertyInfo with an optional expression. The list starts empty.
 */
using Pelvirel.Data.Entities.Compiling;
using Pelvirel.Data.Meta;
using System.Reflection;
using Pelvirel.Data.Entities.Metadata;
using System.Linq.Expressions;

namespace Pelvirel.Data.Entities.Metadata;

internal class Projection
{
    public EntityType? Type { get; }
    public List<ProjectionField> Fields = new List<ProjectionField>();

    public Projection(EntityType type)
    {
        Type = type;
    }
}

internal class ProjectionField
{
    public PropertyInfo Field { get; }
    public Expression? Expression { get; }

    public ProjectionField(PropertyInfo field, Expression expression)
    {
        Field = field;
        Expression = expression;
    }
}
