/*
 * Describes records meant for a temporary table: entity type, records, table name and
 * copied-to-database flag.
 */
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities;

internal interface IDbTemporarySet
{
    bool IsCopiedToDatabase { get; }

    EntityType GetEntityType();

    System.Collections.IEnumerable GetRecords();

    string GetTempTableName();
}
