/*
 * Lists kinds of entity type; Normal is the zero value, so it is the default.
 */
namespace Pelvirel.Data.Entities.Metadata;

internal enum EntityTypeKinds
{
    Normal,
    Owned,
    Projection,
    Temporary,
    Complex
}
