/*
 * Exceptions for mapping lookups. The abstract base keeps the entity type and mapping name, and
 * the table-mapping subclass builds its message from them when Message is read.
 */
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities;

public abstract class DbMappingException : Exception {
    internal EntityType EntityType { get; set; }
    public string MappingName { get; set; }

    internal DbMappingException(EntityType entityType, string mappingName) {
        EntityType = entityType;
        MappingName = mappingName;
    }
}

public class DbTableMappingException : DbMappingException {
    internal DbTableMappingException(EntityType entityType, string mappingName) : base(entityType, mappingName) {}

    public override string Message =>
        $"Unknown table mapping for EntityType '{EntityType.Type.FullName}' for mapping name '{MappingName}'.";
}
