/*
 * Data holder linking a reflected property and entity type to an expression.
 */
using System.Linq.Expressions;
using System.Reflection;

namespace Pelvirel.Data.Entities.Metadata;

class PropertyMapping
{
    public PropertyInfo Property { get; set; }
    public EntityType EntityType { get; set; }
    public Expression Expression { get; set; }
}
