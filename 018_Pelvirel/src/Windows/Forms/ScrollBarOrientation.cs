/*
 * Two scrollbar orientations; Horizontal is zero, so it is the default.
 */
namespace Pelvirel.Windows.Forms;

public enum ScrollBarOrientation
{
    Horizontal,
    Vertical
}
