/*
 * Integer rectangle stored as four edges, with width and height derived from them and printed as
 * left, top, width, height.
 */
namespace WinApi.Geometry;

internal struct Rectangle
{
    public int Left, Top, Right, Bottom;

    public Rectangle(int all)
    {
        Left = all;
        Top = all;
        Right = all;
        Bottom = all;
    }

    public int Width => Right - Left;
    public int Height => Bottom - Top;

    public override string ToString()
    {
        return $"({Left}, {Top}, {Width}, {Height})";
    }
}
