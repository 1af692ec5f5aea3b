/*
 * Abstract attribute whose ConvertTo turns an input value into a given property type.
 */
namespace Pelvirel.Grid.Controls.Row;

public abstract class ConversionBaseAttribute : Attribute
{
    public abstract object? ConvertTo(Type propertyType, object? inputValue);
}
