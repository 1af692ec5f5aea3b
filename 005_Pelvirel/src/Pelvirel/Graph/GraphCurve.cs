/*
 * Draws a point series in data coordinates as an optional smoothed curve with optional markers,
 * and gives the graph its bounding box. Paint reads the scales from the Graphics transform, so it
 * relies on the graph's data-to-pixel matrix.
 */
using Pelvirel.Graph;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Pelvirel.Graph;

public class GraphCurve : GraphLineBase
{
    public enum PointDot {None, Round, Rectangle}

    private IGraphPointList points;
    private PointDot pointDot;
    private bool drawLine;
    private Pen dotPen;
    private Color dotColor;
    private float dotSize = 5.0F;

    /// <summary>
    /// In this marker-only form the base pen is never stroked, because drawLine stays false.
    /// </summary>
    public GraphCurve(IGraphPointList points, PointDot pointDot, Color dotColor, float dotSize) : base(Color.Empty, 0.0F, WidthSizeStyle.Absolute, DashStyle.Solid)
    {
        this.drawLine = false;
        Init(points, pointDot, dotColor, dotSize);
    }

    public GraphCurve(IGraphPointList points, PointDot pointDot, Color dotColor, float dotSize, Color lineColor, float lineWidth, WidthSizeStyle widthSize, DashStyle dashStyle) : base (lineColor, lineWidth, widthSize, dashStyle)
    {
        this.drawLine = true;
        Init(points, pointDot, dotColor, dotSize);
    }
    protected void Init(IGraphPointList points, PointDot pointDot, Color dotColor, float dotSize)
    {
        this.points = points;
        this.pointDot = pointDot;
        this.dotColor = dotColor;
        dotPen = new Pen(Color.Black);
        this.dotSize = dotSize;
    }

    public override void Paint(GraphModel model,  Graphics g)
    {
        // Dividing by the x scale makes the stroke penWidth pixels wide.
        if (widthSize == WidthSizeStyle.Absolute) pen.Width = penWidth / g.Transform.Elements[0];

        // This stretches the pen in y by the scale ratio so strokes stay even: at 10 px per unit
        // in x and 5 in y the factor is -2.
        pen.Transform = new Matrix(1.0F, 0, 0, g.Transform.Elements[0] / g.Transform.Elements[3], 0, 0);
        if (drawLine) {
            g.DrawCurve(pen, points.ConvertToArray(), 0.5F);
        }

        if (pointDot!=PointDot.None)
        {
            dotPen.Width = 1.0F / g.Transform.Elements[0];

            // Markers shrink below 120000 square pixels of plot and never grow; 300x200 gives
            // scale 0.5, so dotSize 5 becomes 2.5 pixels. relX and relY convert that size to data
            // units per axis.
            float areaPointer = model.DomainRange.Width * g.Transform.Elements[0] * model.DomainRange.Height * -g.Transform.Elements[3];
            float optimumArea = 120000;
            float scale = Math.Min(1.0F, areaPointer / optimumArea);
            float relX = scale * dotSize / g.Transform.Elements[0];
            float relY = scale * dotSize / -g.Transform.Elements[3];

            for (int i=0;i<points.Length;i++)
            {
                // Markers are centred on each point, and any style other than Rectangle draws an
                // ellipse.
                if (pointDot==PointDot.Rectangle)
                {
                    g.FillRectangle(new SolidBrush(dotColor), (float)(points[i].X-relX/2), (float)(points[i].Y-relY/2), relX, relY);
                    g.DrawRectangle(dotPen, (float)(points[i].X-relX/2), (float)(points[i].Y-relY/2), relX, relY);
                } else 
                {
                    g.FillEllipse(new SolidBrush(dotColor), (float)(points[i].X-relX/2), (float)(points[i].Y-relY/2), relX, relY);
                    g.DrawEllipse(dotPen, (float)(points[i].X-relX/2), (float)(points[i].Y-relY/2), relX, relY);
                }
            }
        }
    }

    public virtual RectangleF GetDomainRange()
    {
        return Pelvirel.Graph.Statistics.Functions.CalcDomainRange(points);
    }
}
