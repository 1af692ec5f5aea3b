/*
 * A constraint identified by its name and the relation it belongs to.
 */
namespace Pelvirel.Data.Meta;

public interface IConstraint
{
    RelationName Table { get; }
    string Name { get; }
}
