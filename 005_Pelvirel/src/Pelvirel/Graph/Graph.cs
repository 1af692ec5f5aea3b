/*
 * Plots a provider's data as a WinForms chart. Setting DataProvider runs RefreshGraphProvider,
 * which reloads labels, elements and grid steps into the GraphModel and then calls Initialize to
 * merge the curves' bounding boxes and stretch the range to fit each straight line. OnPaint builds
 * a data-to-pixel matrix from that range. It draws the grid, tick labels and axis titles in pixel
 * space, then switches to data space for the axes and passes the same Graphics to each element's
 * Paint.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;
using Pelvirel.Graph;
using System.Linq;

namespace Pelvirel.Graph;

/// <summary>
/// State shared by the control and its elements: in DomainRange, Y is the lowest data value and
/// Bottom the highest, and an X of float.MaxValue marks the range as not yet set.
/// </summary>
public class GraphModel
{
    public RectangleF DomainRange = new RectangleF(float.MaxValue, float.MaxValue, 0.0F, 0.0F);
    public string XLabel = "Factuurdatum";
    public string YLabel = "Betaaltermijn (Dagen)";
    /// <summary>
    /// Initialize casts every entry to GraphElement, so only GraphElement objects may be stored
    /// here.
    /// </summary>
    public ArrayList GraphElements = new ArrayList();
}

public struct GraphPointF : IGraphPoint
{
    private PointF point;
    public GraphPointF(PointF p) { this.point = p; }

    public double X => point.X;
    public double Y => point.Y;
}

/// <summary>
/// The indexer wraps a point anew on each read, while ConvertToArray returns the stored array
/// itself, so writes through it show up in later reads.
/// </summary>
public class GraphPointFList : IGraphPointList
{
    private PointF[] points;
    public GraphPointFList(PointF[] points)
    {
        this.points = points;
    }

    public int Length => points.Length;

    public IGraphPoint this[int index]
    {
        get { return new GraphPointF(points[index]); }
    }

    public PointF[] ConvertToArray()
    {
       return points;
    }
}

public class Graph : Control
{
    private IGraphDataProvider dataProvider;
    private GraphModel model = new GraphModel();
    /// <summary>
    /// Pixel margins around the plot: X is the left label column and Height the strip below the
    /// plot, both replaced by the provider; Y and Width stay at 10 as the top and right margins.
    /// </summary>
    private Rectangle graphRect = new Rectangle(50,10, 10, 50);
    private double x_distance = 1.0;
    private double y_distance = 1.0;

    /// <summary>
    /// Together with the empty OnPaintBackground, each frame is drawn only by OnPaint into the
    /// buffer, with no separate erase.
    /// </summary>
    public Graph()
    {
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public IGraphDataProvider DataProvider
    {
        get { return dataProvider; }

        // Assigning reloads the model at once, so the provider must be non-null and ready to
        // answer.
        set
        {
            dataProvider = value;
            RefreshGraphProvider();
        }
    }

    public void Initialize()
    {
        // The first curve replaces the float.MaxValue marker, because a union with the marker
        // would stretch the range out to its corner.
        for (int i=0; i<model.GraphElements.Count; i++)
        {
            GraphElement ge = (GraphElement)model.GraphElements[i];
            if (ge is GraphCurve)
            {
                RectangleF dr = ((GraphCurve)ge).GetDomainRange();
                if (model.DomainRange.X == float.MaxValue) model.DomainRange = dr;
                else model.DomainRange = RectangleF.Union(dr, model.DomainRange);
            }
        }
        FTrace.WriteLine("Range = {0} -> {1}", model.DomainRange.Top, model.DomainRange.Bottom);
        // This pass runs after all curves so each line is evaluated over the final x range; e.g. y
        // = 1 + 2x over x 0..10 widens the range to cover y 1..21.
        for (int i = 0; i < model.GraphElements.Count; i++)
        {
            GraphElement ge = (GraphElement)model.GraphElements[i];
            if (ge is GraphLine)
            {
                RectangleF rbd = ((GraphLine)ge).GetRangeByDomain(model.DomainRange);
                model.DomainRange = RectangleF.Union(model.DomainRange, rbd);
            }
        }
        FTrace.WriteLine("Range = {0} -> {1}", model.DomainRange.Top, model.DomainRange.Bottom);
    }

    public void RefreshGraphProvider()
    {
        dataProvider.GetGraphAxisLabels(out model.XLabel, out model.YLabel);
        // Elements are replaced, not appended, so each refresh holds the provider's elements once.
        model.GraphElements.Clear();
        dataProvider.AddGraphElements(model.GraphElements);
        int area; 
        int labelArea;
        // area becomes the bottom margin and labelArea the left margin, both in pixels; the two
        // distances are grid steps in data units.
        dataProvider.GetDomainRangeInfo(out x_distance, out y_distance, out area, out labelArea);
        graphRect.X = labelArea;
        graphRect.Height = area;
        // DomainRange is reset to the marker here, so each refresh starts from the current elements.
        model.DomainRange = new RectangleF(float.MaxValue, float.MaxValue, 0.0F, 0.0F);
        Initialize();
    }
    protected override void OnPaint(PaintEventArgs e)
    {
        // Fill Background
        e.Graphics.FillRectangle(new SolidBrush(Color.White), this.ClientRectangle);

        // Contour
        e.Graphics.DrawRectangle(new Pen(Color.Black), 0, 0, this.Width-1, this.Height-1);

        // Draw Curve ...
        try {

            // The scale is the plot size in pixels over the range size, with y negated so values
            // grow upward. E.g. a 400x300 control with the default margins has a 340x240 plot, and
            // a 34x24 range then gives 10 pixels per unit on each axis.
            Matrix original=new Matrix(
                (this.Width-graphRect.Width-graphRect.Left) / model.DomainRange.Width, 
                0,
                0, 
                -(this.Height-graphRect.Height-graphRect.Top) / model.DomainRange.Height, 
                graphRect.Left, 
                (this.Height-graphRect.Height));
            // This matrix has the same corner offset at unit scale, so text and grid drawn with it
            // are not stretched by the data scale.
            Matrix originalId=new Matrix(
                1,0, 0, 1, 
                graphRect.Left, 
                (this.Height-graphRect.Height));

            // Translate prepends, so (X, Y) is shifted to zero before scaling and lands on the
            // plot's lower-left corner.
            original.Translate(-model.DomainRange.X, -model.DomainRange.Y);

            Console.WriteLine("GraphMatrix {0:N2} ... {1:N2} ..... x/y = {2:N2} .... x*Domain.Width = {3:N2}",
                              original.Elements[0], original.Elements[3], original.Elements[0]/original.Elements[3], original.Elements[0]*model.DomainRange.Width);

            e.Graphics.ResetTransform();

            e.Graphics.TextRenderingHint=TextRenderingHint.SystemDefault;
            e.Graphics.CompositingMode=CompositingMode.SourceOver;
            float xf = original.Elements[0], yf = -original.Elements[3];
            // xf and yf are positive pixels per unit; with this shift, x*xf and -(y*yf) land where
            // original would place x and y.
            originalId.Translate(-model.DomainRange.X*xf, model.DomainRange.Y*yf);
            e.Graphics.Transform = originalId;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            // Achsen
            // vertikal
            Pen penL = new Pen(Color.FromArgb(230,230,230), 1.0F);
            Font f = new Font("Segoe UI", 8.0F);
            float yi = (float)y_distance;
            float xi = (float)x_distance;
            float lastx = float.MinValue;
            // There is one line per x_distance from X plus one for the right edge: width 34 at
            // step 5 gives ceil(6.8)+1 = 8. A line within 12 pixels of the last drawn one is
            // skipped, so at 10 pixels apart every second line is kept.
            for (int i=0; i< (int)Math.Ceiling(model.DomainRange.Width / xi)+1;i++)
            {
                float x=i*xi+model.DomainRange.X;
                float ax=x*xf;
                if (Math.Abs(lastx - ax) > 12.0F) {
                    lastx = ax;
                    e.Graphics.DrawLine(penL, ax, -model.DomainRange.Top*yf, ax, -model.DomainRange.Bottom*yf);
                    string domainLabel=dataProvider.GetDomainLabel(x);
                    SizeF sd = e.Graphics.MeasureString(domainLabel, f);
                    sd.Width+=2.0F;                    
                    StringFormat strFormatL=new StringFormat();
                    strFormatL.FormatFlags=StringFormatFlags.DirectionVertical;
                    // The 180-degree flip with vertical text makes the label read upward, and the
                    // second flip restores the transform.
                    e.Graphics.ScaleTransform(-1.0F,-1.0F);
                    e.Graphics.DrawString(domainLabel, f, new SolidBrush(Color.Black), -(ax + sd.Height/2 + 2), -(model.DomainRange.Top*-yf + sd.Width+1.0F),strFormatL);
                    e.Graphics.ScaleTransform(-1.0F,-1.0F);
                 }
            }
            // horizontal
            float lasty=float.MinValue;
            // The y grid follows the same scheme with a 10-pixel gap; each label is right-aligned
            // left of the axis and centred on its line.
            for (int i=0; i< (int)Math.Ceiling(model.DomainRange.Height / yi) + 1;i++)
            {
                float y=i*yi+model.DomainRange.Y;
                float ay=-(y*yf);
                if (Math.Abs(lasty - ay) > 10.0F) {
                    lasty=ay;
                    e.Graphics.DrawLine(penL, model.DomainRange.Left * xf, ay, model.DomainRange.Right*xf, ay);
                    StringFormat strFormatL = new StringFormat();
                    string rangeLabel=dataProvider.GetRangeLabel(y);
                    SizeF sr = e.Graphics.MeasureString(rangeLabel, f);
                    sr.Width+=2.0F;
                    e.Graphics.DrawString(rangeLabel, f, new SolidBrush(Color.Black), model.DomainRange.Left*xf-sr.Width, ay-sr.Height/2);
                 }
            }

            e.Graphics.TextRenderingHint=TextRenderingHint.SystemDefault;

            // X Label
            StringFormat sfx=new StringFormat();
            sfx.Alignment=StringAlignment.Center;
            sfx.LineAlignment=StringAlignment.Far;
            sfx.FormatFlags=StringFormatFlags.NoWrap;
            // The title is centred across the plot width in the strip below it, in the control's
            // Font rather than the tick font.
            e.Graphics.DrawString(model.XLabel, Font, new SolidBrush(Color.Black), new RectangleF(
                                                                                                    model.DomainRange.Left*xf, model.DomainRange.Top*-yf, 
                                                                                                    this.Width-graphRect.Left-graphRect.Width, graphRect.Height), sfx);
            // Y Label
            StringFormat sfy=new StringFormat();
            sfy.FormatFlags=StringFormatFlags.DirectionVertical;
            sfy.Alignment=StringAlignment.Center;
            sfy.LineAlignment=StringAlignment.Far;
            sfy.FormatFlags = sfy.FormatFlags | StringFormatFlags.NoWrap;
            e.Graphics.ScaleTransform(-1.0F,-1.0F);
            e.Graphics.DrawString(model.YLabel, Font, new SolidBrush(Color.Black), 
                                  new RectangleF(-(model.DomainRange.Left*xf+3.0F), model.DomainRange.Top*yf,  graphRect.Left, model.DomainRange.Height*yf), sfy);
            e.Graphics.ScaleTransform(-1.0F,-1.0F);

            // Achsen
            e.Graphics.Transform = original;
            // Drawing now uses data units; a width of 1/xf gives a one-pixel pen, and smoothing is
            // off so the axes stay sharp.
            Pen pen=new Pen(Color.Black, 1.0F/original.Elements[0]);

            e.Graphics.SmoothingMode=SmoothingMode.None;
            // Top is the smallest y, which the negative y scale puts at the bottom, so these draw
            // the left and bottom axes.
            e.Graphics.DrawLine(pen, model.DomainRange.Left, model.DomainRange.Top, model.DomainRange.Left, model.DomainRange.Bottom);
            e.Graphics.DrawLine(pen, model.DomainRange.Left, model.DomainRange.Top, model.DomainRange.Right, model.DomainRange.Top);
            pen.Dispose();

            e.Graphics.SmoothingMode=SmoothingMode.HighQuality;
            // Elements paint with original still set and read their x and y scales from
            // Elements[0] and Elements[3].
            for (int i=0; i<model.GraphElements.Count;i++) {
                ((GraphElement)model.GraphElements[i]).Paint(model, e.Graphics);
            }

           }
         catch
           {}
        finally
           { }
    }

    protected override void OnPaintBackground(PaintEventArgs pevent)
    {
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public GraphModel Model
    {
        get
        {
            return model;
        }
    }
}
