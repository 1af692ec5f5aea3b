/*
 * Static helpers for a dragged selection rectangle. They build it from start and end points, shift
 * its origin when the drag goes up or left, fit it to a target aspect ratio, and move it by drag
 * offsets. Move keeps the last pointer position in the shared static X and Y, so successive calls
 * apply incremental offsets.
 */
using System.Drawing;

namespace System.Windows.Forms;

using static System.Math;

public class FRectangle
{
    /// <summary>
    /// Zero is read as not yet started, and Move then takes the start point instead.
    /// </summary>
    static public int X;
    static public int Y;
    static public System.Drawing.Rectangle SetLocation(System.Drawing.Rectangle rec, int eindX, int eindY)
    {
        // Example: X 100, width 30, end X 50 gives X 70; an end point at or past the origin leaves
        // it unchanged.
        if (eindX < rec.X)
        {
            rec.X = rec.X - Abs(rec.Width);
        }
        else
            rec.X = rec.X;
        if (eindY < rec.Y)
        {
            rec.Y = rec.Y - Abs(rec.Height);
        }
        else
            rec.Y = rec.Y;
        return rec;
    }

    static public System.Drawing.Rectangle GetRectangle(int startX, int startY, int eindX, int eindY)
    {
        return new Rectangle(startX, startY, eindX - startX, eindY - startY);
    }

    /// <summary>
    /// Picks the dimension to recompute by comparing target-to-current ratios. Example: a 100x50
    /// selection with fixed height 20 and width 40 gives r1 = 0.4, r2 = 0.4, so the else branch
    /// sets Width = 40*50/20 = 100.
    /// </summary>
    static public System.Drawing.Rectangle ConvertToRatio(System.Drawing.Rectangle rec, int fixedHeight, int fixedWidth)
    {
        System.Drawing.Rectangle rt = rec;
        // Signs are dropped, so a rectangle dragged up or left is resized from its absolute size.
        var currlen = Abs(rec.Width);
        var currhei = Abs(rec.Height);
        var r1 = (double)fixedWidth / (double)currlen;
        var r2 = (double)fixedHeight / (double)currhei;
        if (r2 < r1)
        {
            rt.Height = (int)((double)fixedHeight * (double)currlen / fixedWidth);
            rt.Width = currlen;
        }
        else
        {
            rt.Width = (int)((double)fixedWidth * (double)currhei / fixedHeight);
            rt.Height = currhei;
        }
        return rt;
    }

    static public System.Drawing.Rectangle Move(System.Drawing.Rectangle rec, int startX, int startY, int eindX, int eindY)
    {
        // Example: with start (10,10), a first call ending at (15,12) shifts by (5,2), and a next
        // call ending at (20,12) shifts by (5,0).
        if (X == 0) X = startX;
        if (Y == 0) Y = startY;
        System.Drawing.Rectangle tmprec = rec;
        tmprec.X = tmprec.X + eindX - X;
        tmprec.Y = tmprec.Y + eindY - Y;
        X = eindX;
        Y = eindY;
       
        return tmprec;
    }
}
