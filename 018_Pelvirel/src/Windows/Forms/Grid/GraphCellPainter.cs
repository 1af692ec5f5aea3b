/*
 * Paints a small area graph from a list of floats. CreateDrawPoints maps the values into a band
 * inset 2 units top and bottom, adding a baseline point at each end. Paint draws four faint grid
 * lines, a blue line through the values and a translucent fill under it. Fewer than two values
 * leave only the background.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;

using Win32;

namespace Pelvirel.Windows.Forms.Grid
{
	public class GraphCellPainter : GridCellPainter, ICheckBoxMeasurer
    {
		#region Constructors

		/// <summary>
		/// These pens and the brush are created once per painter and reused on every Paint.
		/// </summary>
		private Pen penRaster = new Pen(Color.FromArgb(235,235,235));
        private Pen penLijn = new Pen(Color.FromArgb(69, 142, 253), 2);
        private Brush vulLijn = new SolidBrush(Color.FromArgb(20,69, 142, 253));

        public GraphCellPainter()
        {
		}

		public GraphCellPainter(
			Color backgroundColor, Color lineColor) :
			base(backgroundColor, lineColor)
		{
		}

		#endregion

		#region Methods

		public override void Paint(nint hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
		{
			Rectangle cellRectangle = new Rectangle(leftTop, size);
			RECT aRECT = new RECT(leftTop.X, leftTop.Y + 2, size.Width, size.Height - 4);
			PaintBackground(hDC, leftTop, size, style, null);

			if (cellValue != null)
			{
				List<float> toDrawPoints = (List<float>)cellValue;

				if (toDrawPoints.Count > 1)
				{
					using (Graphics g = Graphics.FromHdc(hDC))
					{
						g.SmoothingMode = SmoothingMode.AntiAlias;

						// Raster
						for (int i = 1; i < 5; i++)
                        {
							// Four lines split the band height into fifths; a height of 20 puts
							// them 4, 8, 12 and 16 below the top.
							int top = (int)((aRECT.Bottom - aRECT.Top) / 5f * i);
                            g.DrawLine(penRaster, aRECT.Left, aRECT.Top + top, aRECT.Right, aRECT.Top + top);
                        }

						// Lijn.
						List<Point> points = CreateDrawPoints(toDrawPoints, aRECT);
                        // Points holds the values at indices 1 to Count-2, between the two
                        // baseline points, so this loop draws each segment between neighbouring
                        // values and none to the baseline.
                        for (int i = 2; i < points.Count-1; i++)
                        {
                            g.DrawLine(penLijn, points[i - 1], points[i]);
                        }
                        // The polygon includes both baseline points, so the fill closes down to
                        // the bottom of the band.
                        g.FillPolygon(vulLijn, points.ToArray());
                    }
                }
			}
		}

		private List<Point> CreateDrawPoints(List<float> toDrawPoints, RECT cellRect)
        {
            List<Point> aList = new List<Point>();
            // Values are spread evenly across the width; 5 values over 100 units give a step of 25
            // and x offsets 0, 25, 50, 75 and 100.
            float xFactor = (float)(cellRect.Right - cellRect.Left) / (float)(toDrawPoints.Count-1);
            float yFactor = (cellRect.Bottom - cellRect.Top) / 1f;

            aList.Add(new Point(cellRect.Left, cellRect.Bottom));

            for (int i = 0; i < toDrawPoints.Count; i++)
			{
                float toDrawPoint = (float)toDrawPoints[i];

                // A value of 0 sits on the bottom and 1 on the top, so 0.5 in a 20-high band lands
                // 10 above the bottom. Values outside 0 to 1 go past the band, limited only by the
                // cell clip.
                aList.Add(new Point(cellRect.Left + (int)(i * xFactor), cellRect.Bottom - (int)(toDrawPoint * yFactor)));
			}

            aList.Add(new Point(cellRect.Left + (int)((toDrawPoints.Count - 1) * xFactor), cellRect.Bottom));

            return aList;
        }

        public Rectangle GetCheckBoxBoundary(Point leftTop, Size size)
		{
			Rectangle checkBoundary = new Rectangle(size.Width / 2 - 7, size.Height / 2 - 6, 13, 13);
			checkBoundary.Offset(leftTop);
			return checkBoundary;
		}

        #endregion
    }
}
