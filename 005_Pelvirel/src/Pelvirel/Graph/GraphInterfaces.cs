using System.Collections;
using System.Drawing;

namespace Pelvirel.Graph
{
    /// <summary>
    /// A point of a curve, in data units.
    /// </summary>
    public interface IGraphPoint
    {
        double X { get; }
        double Y { get; }
    }

    /// <summary>
    /// The points of a curve, in their order.
    /// </summary>
    public interface IGraphPointList
    {
        int Length { get; }
        IGraphPoint this[int index] { get; }
        PointF[] ConvertToArray();
    }

    /// <summary>
    /// What a Graph draws: its axis labels, its elements (curves and lines), the distance between
    /// gridlines with the margins for the labels, and the label of a gridline value.
    /// </summary>
    public interface IGraphDataProvider
    {
        void GetGraphAxisLabels(out string xLabel, out string yLabel);
        void AddGraphElements(ArrayList graphElements);
        void GetDomainRangeInfo(out double xDistance, out double yDistance, out int area, out int labelArea);
        string GetDomainLabel(double x);
        string GetRangeLabel(double y);
    }
}
