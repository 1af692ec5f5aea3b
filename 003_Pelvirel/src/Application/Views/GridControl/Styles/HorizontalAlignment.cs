//
// Summary:
//     Specifies the horizontal alignment of cell content.
namespace Pelvirel.Application.Views.GridControl.Styles
{
    public enum HorizontalAlignment
    {
        //
        // Summary:
        //     Aligned on the left.
        Left = 0,
        //
        // Summary:
        //     Aligned on the right.
        Right = 1,
        //
        // Summary:
        //     Aligned in the center.
        Center = 2,
    }
}
