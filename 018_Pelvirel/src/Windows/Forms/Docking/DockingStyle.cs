/*
 * Enumerates seven docking placements: four edges, tabbed, fill and document.
 */
namespace Pelvirel.Windows.Forms.Docking
{
    public enum DockingStyle
    {
        Left,
        Right,
        Top,
        Bottom,
        Tabbed,
        Fill,
        Document
    }
}
