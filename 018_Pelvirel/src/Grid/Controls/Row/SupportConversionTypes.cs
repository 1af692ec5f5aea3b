/*
 * Lists six conversion pairs among long, short, int, string and enum types.
 */
namespace Pelvirel.Grid.Controls.Row;

public enum SupportConversionTypes
{
    longToshort,
    StringToEnum,
    intToshort,
    shortTostring,
    StringToint,
    shortToint
}
