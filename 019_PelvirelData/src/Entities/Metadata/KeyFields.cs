/*
 * Stores the meta field array of a key exactly as passed; params callers may also list the fields
 * one by one.
 */
namespace Pelvirel.Data.Entities.Metadata;

internal class KeyFields
{
    public Pelvirel.Data.Meta.Field[] Keys;

    public KeyFields(params Pelvirel.Data.Meta.Field[] keys)
    {
        Keys = keys;
    }

}
