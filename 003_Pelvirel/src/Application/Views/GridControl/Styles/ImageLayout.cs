/*
 * Layout choices for an image drawn in a grid cell.
 */
namespace Pelvirel.Application.Views.GridControl.Styles
{
    public enum ImageLayout
    {
        None,
        Tile,
        Center,
        Stretch,
        Zoom
    }
}
