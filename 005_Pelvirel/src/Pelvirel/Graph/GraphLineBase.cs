/*
 * Holds the pen that GraphCurve and GraphLine stroke with, built from colour, width, dash and
 * caps.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Pelvirel.Graph;

public abstract class GraphLineBase : GraphElement
{
    protected Pen pen;
    /// <summary>
    /// The requested width is kept apart from pen.Width because Absolute mode overwrites pen.Width
    /// with a data-unit value on each paint.
    /// </summary>
    protected float penWidth;
    protected WidthSizeStyle widthSize;

    public GraphLineBase(Color lineColor, float lineWidth, WidthSizeStyle widthSize, DashStyle dashStyle)
    {
        Init(lineColor, lineWidth, widthSize, dashStyle, DashCap.Flat, LineCap.Flat, LineCap.Flat);
    }

    public GraphLineBase(Color lineColor, float lineWidth, WidthSizeStyle widthSize, DashStyle dashStyle, DashCap dashCap, LineCap startCap, LineCap endCap)
    {
        Init(lineColor, lineWidth, widthSize, dashStyle, dashCap, startCap, endCap);
    }

    protected void Init(Color lineColor, float lineWidth, WidthSizeStyle widthSize, DashStyle dashStyle, DashCap dashCap, LineCap startCap, LineCap endCap)
    {
        pen = new Pen(lineColor, lineWidth);
        this.penWidth = lineWidth;
        pen.DashStyle = dashStyle;
        pen.DashCap = dashCap;
        pen.StartCap = startCap;
        pen.EndCap  = endCap;
        this.widthSize = widthSize;
    }
}
