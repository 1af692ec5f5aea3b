/*
 * Non-generic access to a wrapped value, returned as object.
 */
namespace Pelvirel.Core;

public interface ISingleValueObject
{
    object GetValueAsObject();
}
