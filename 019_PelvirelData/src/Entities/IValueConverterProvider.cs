/*
 * Lets an implementing type hand out a ValueConverter through GetValueConverter.
 */
namespace Pelvirel.Data.Entities;

public interface IValueConverterProvider
{
    ValueConverter GetValueConverter();
}
