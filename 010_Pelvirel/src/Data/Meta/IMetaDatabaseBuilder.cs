/*
 * Contract for building a meta Database from MetaDatabaseOptions.
 */
namespace Pelvirel.Data.Meta;

public interface IMetaDatabaseBuilder
{
    Database BuildMetaDatabase(MetaDatabaseOptions options);
}
