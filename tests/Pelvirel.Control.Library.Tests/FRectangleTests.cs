/*
 * Checks one case of ConvertToRatio: a 100 by 50 rectangle with arguments 20 and 40 keeps its
 * size.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Pelvirel.Control.Library.Tests
{
    public class FRectangleTests
    {
        [Fact]
        public void ConvertToRatio_keeps_a_selection_that_already_has_the_ratio()
        {
            var result = FRectangle.ConvertToRatio(new Rectangle(0, 0, 100, 50), 20, 40);

            Assert.Equal(new Size(100, 50), result.Size);
        }
    }
}
