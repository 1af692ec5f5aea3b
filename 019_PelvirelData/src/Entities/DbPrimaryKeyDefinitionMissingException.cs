/*
 * Exception naming an entity type and its table when that type has no primary key definition. The
 * message is built when it is read.
 */
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities;

public class DbPrimaryKeyDefinitionMissingException : Exception {
    internal EntityType EntityType { get; set; }
    internal DbPrimaryKeyDefinitionMissingException(EntityType entityType) {
        EntityType = entityType;
    }

    public override string Message =>
        $"EntityType '{EntityType.Type.FullName}' mapped to table '{EntityType.TableName}' is missing a primary key definition.";
}
