/*
 * Draws the straight line y = a + b·x across the graph's x range, from given coefficients or a
 * least-squares fit. It also tells the graph how far the line stretches the y range.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Pelvirel.Graph;

public class GraphLine : GraphLineBase
{
    /// <summary>
    /// a is the y intercept and b the slope, as the regression factories pass them.
    /// </summary>
    private float a, b;

    public GraphLine(float a, float b, Color lineColor, float lineWidth, WidthSizeStyle widthSize, DashStyle dashStyle) : base(lineColor, lineWidth, widthSize, dashStyle) { Init(a, b); }
    public GraphLine(float a, float b, Color lineColor, float lineWidth, WidthSizeStyle widthSize, DashStyle dashStyle,  DashCap dashCap, LineCap startCap, LineCap endCap) : base(lineColor, lineWidth, widthSize, dashStyle, dashCap, startCap, endCap) { Init(a, b); }

    public static GraphLine CreateRegressionLine(IGraphPointList points, Color lineColor, float lineWidth, WidthSizeStyle widthSize, DashStyle dashStyle)
    {
        Pelvirel.Graph.Statistics.Regression r = Pelvirel.Graph.Statistics.Functions.CalcRegression(points);
        return new GraphLine((float)r.YIntercept, (float)r.Slope, lineColor, lineWidth, widthSize, dashStyle);
    }

    public static GraphLine CreateRegressionLine(IGraphPointList points, Color lineColor, float lineWidth, WidthSizeStyle widthSize, DashStyle dashStyle, DashCap dashCap, LineCap startCap, LineCap endCap)
    {
        Pelvirel.Graph.Statistics.Regression r = Pelvirel.Graph.Statistics.Functions.CalcRegression(points);
        return new GraphLine((float)r.YIntercept, (float)r.Slope, lineColor, lineWidth, widthSize, dashStyle, dashCap, startCap, endCap);
    }

    protected void Init(float a, float b)
    {
        this.a = a;
        this.b = b;
    }

    public override void Paint(GraphModel model, Graphics g)
    {
        if (widthSize == WidthSizeStyle.Absolute) pen.Width = penWidth / g.Transform.Elements[0];

        pen.Transform = new Matrix(1.0F, 0, 0, g.Transform.Elements[0] / g.Transform.Elements[3], 0, 0);
        // The line runs from the left to the right edge of the current range, with the same width
        // and y-stretch handling as GraphCurve.
        g.DrawLine(pen, model.DomainRange.Left, a + b * model.DomainRange.X, model.DomainRange.Right, 
                        a + b * model.DomainRange.Right);
    }

    public override void Dispose()
    {
        // Nulling the pen makes a second Dispose, such as from the finalizer, skip it.
        if (pen!=null)
        {
            pen.Dispose();
            pen=null;
        }
        base.Dispose();
    }

    public virtual RectangleF GetRangeByDomain(RectangleF domain)
    {
        // Funktion z.B. y = a + b*x, range = (alLeft.., alTop..), (alRight.., alBottom..)
        RectangleF rect = domain;
        // The line is evaluated at both x ends; a = 1 and b = 2 over x 0..10 gives Y 1 and height
        // 20.
        rect.Y = a + b * domain.X;
        rect.Height = (float)(a + b * domain.Right) - rect.Y;
        return rect;
    }
}
