/*
 * Tests the graph control through a small data provider that gives it one red curve of fixed
 * points, fixed axis labels and 40-pixel margins. The first test renders the control to a bitmap
 * and counts strongly red pixels in boxes where points should or should not be. The second test
 * swaps providers and checks that the model is rebuilt from the new one. The third test checks the
 * regression on x values in hundredths.
 */
using System.Collections;
using System.Drawing;
using Pelvirel.Graph;
using Xunit;

namespace Pelvirel.Control.Library.Tests
{
    public class GraphTests
    {
        private sealed class PointsProvider : IGraphDataProvider
        {
            private readonly PointF[] points;

            public PointsProvider(PointF[] points)
            {
                this.points = points;
            }

            public void GetGraphAxisLabels(out string xLabel, out string yLabel)
            {
                xLabel = "x";
                yLabel = "y";
            }

            public void AddGraphElements(ArrayList graphElements)
            {
                // A single red curve with rectangle dots of size 12; this red is what RedPixels
                // looks for.
                graphElements.Add(new GraphCurve(new GraphPointFList(points), GraphCurve.PointDot.Rectangle, Color.Red, 12f));
            }

            /// <summary>
            /// The 40-pixel values given here are the margins that the pixel boxes in the first
            /// test assume.
            /// </summary>
            public void GetDomainRangeInfo(out double xDistance, out double yDistance, out int area, out int labelArea)
            {
                xDistance = 1;
                yDistance = 1;
                area = 40;
                labelArea = 40;
            }

            public string GetDomainLabel(double x) => x.ToString();
            public string GetRangeLabel(double y) => y.ToString();
        }

        private static int RedPixels(Bitmap bitmap, Rectangle area)
        {
            int count = 0;
            // Right and Bottom are exclusive, so exactly Width × Height pixels are examined.
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    var c = bitmap.GetPixel(x, y);
                    // A pixel counts only when red is high and green and blue are low, so black or
                    // grey drawing is left out.
                    if (c.R > 200 && c.G < 80 && c.B < 80)
                        count++;
                }
            return count;
        }

        [Fact]
        public void A_graph_draws_the_points_of_its_data_provider()
        {
            using var graph = new Graph.Graph { Size = new Size(400, 300) };
            graph.DataProvider = new PointsProvider(new[] { new PointF(0, 0), new PointF(5, 8), new PointF(10, 4) });
            using var bitmap = new Bitmap(400, 300);

            graph.DrawToBitmap(bitmap, new Rectangle(0, 0, 400, 300));

            // The plot runs from x 40 (label area) to the right edge and from the top to 40 above
            // the bottom; (5, 8) lies near the middle at the top, (10, 4) at the right half way.
            Assert.Equal(new RectangleF(0, 0, 10, 8), graph.Model.DomainRange);
            // The plot spans x 40 to 400, 360 pixels for 10 units, so x 5 lands at 40 + 180 = 220,
            // inside 200–240; y 8 is the top.
            Assert.True(RedPixels(bitmap, new Rectangle(200, 0, 40, 40)) > 0, "point (5, 8) not drawn");
            // x 10 is the right edge, inside 370–400; y 4 is half of the 260-pixel plot height,
            // about 130 down, inside 100–160.
            Assert.True(RedPixels(bitmap, new Rectangle(370, 100, 30, 60)) > 0, "point (10, 4) not drawn");
            // Between y 20 and y 80, even a straight segment from (0,0) to (5,8) would run at
            // about x 165 to 206, so this box to its left has to stay free of red.
            Assert.Equal(0, RedPixels(bitmap, new Rectangle(60, 20, 100, 60)));
        }

        [Fact]
        public void A_new_data_provider_replaces_the_elements_and_range_of_the_old_one()
        {
            using var graph = new Graph.Graph { Size = new Size(400, 300) };
            graph.DataProvider = new PointsProvider(new[] { new PointF(0, 0), new PointF(10, 8) });

            graph.DataProvider = new PointsProvider(new[] { new PointF(1, 1), new PointF(3, 2) });

            // Only the second provider's curve remains, and the range is its bounding box: x 1 to
            // 3 gives width 2, and y 1 to 2 gives height 1.
            Assert.Single(graph.Model.GraphElements);
            Assert.Equal(new RectangleF(1, 1, 2, 1), graph.Model.DomainRange);
        }

        [Fact]
        public void The_regression_of_points_in_hundredths_is_the_exact_fit()
        {
            // y = 200 x - 1 through x = 0.01, 0.02, 0.03.
            var points = new GraphPointFList(new[] { new PointF(0.01f, 1), new PointF(0.02f, 3), new PointF(0.03f, 5) });

            var r = Graph.Statistics.Functions.CalcRegression(points);

            // The tolerances are one, two and three decimal places; the points lie exactly on the
            // line, so R squared is 1.
            Assert.Equal(200, r.Slope, 1);
            Assert.Equal(-1, r.YIntercept, 2);
            Assert.Equal(1, r.RSquare, 3);
        }
    }
}
