/*
 * Lets a value produce its provider-side form, returned as object, via ConvertToProvider.
 */
namespace Pelvirel.Data.Entities;

public interface IValueConvertible
{
    object ConvertToProvider();
}
