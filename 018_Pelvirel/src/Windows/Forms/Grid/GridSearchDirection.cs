/*
 * Two search directions; Up is zero, so it is the default.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public enum GridSearchDirection
    {
        Up,
        Down
    }
}
