/*
 * Checks that RoundColorWithTextPainter leaves the StyleInfo it paints with unchanged. Two Paint
 * calls, with and without the dot, share one green style.
 */
using System.Drawing;
using Pelvirel.Windows.Forms.Grid;
using Xunit;

namespace Pelvirel.UILibrary.Tests
{
    public class CellPainterTests
    {
        [Fact]
        public void ACellWithTheDotShownLeavesTheTextColourOfTheStyleItSharesAsItWas()
        {
            var style = new StyleInfo { ForeColor = Color.Green };
            var painter = new RoundColorWithTextPainter();
            using (var bitmap = new Bitmap(200, 40))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                // ReleaseHdc is in finally, so the Graphics is unlocked even if Paint throws.
                var hDC = graphics.GetHdc();
                try
                {
                    painter.Paint(hDC, new Point(0, 0), new Size(200, 20), style, null, new RoundColorWithTextValue { Text = "Open", Color = Color.Red, RoundVisible = true });
                    painter.Paint(hDC, new Point(0, 20), new Size(200, 20), style, null, new RoundColorWithTextValue { Text = "Dicht", Color = Color.Red });
                }
                finally
                {
                    graphics.ReleaseHdc(hDC);
                }
            }

            // ARGB values are compared because Color equality also compares names.
            Assert.Equal(Color.Green.ToArgb(), style.ForeColor.ToArgb());
        }
    }
}
