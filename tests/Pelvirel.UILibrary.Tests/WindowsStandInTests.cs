/*
 * Smoke tests that the grid and the Express screens can be created, shown, painted and closed
 * inside a real Form, and that the Express tree's check icons come out at 16x16.
 */
using System.Drawing;
using System.Windows.Forms;
using Pelvirel.Windows.Forms.Express;
using Xunit;

namespace Pelvirel.UILibrary.Tests
{
    public class WindowsStandInTests
    {
        [Fact]
        public void AFormHoldingTheGridOpensPaintsAndCloses()
        {
            var form = new Form { ClientSize = new Size(400, 200) };
            var grid = Grids.Create(new PeopleSource());
            grid.Dock = DockStyle.Fill;
            form.Controls.Add(grid);
            form.Show();

            // The grid paints through gdi32 (pens, text, regions, BitBlt), here the stand-in.
            grid.Refresh();
            form.Close();

            // Closing a form that was opened with Show disposes the form and its child controls,
            // which is why the grid is disposed as well.
            Assert.True(form.IsDisposed);
            Assert.True(grid.IsDisposed);
        }

        [Fact]
        public void TheExpressScreensScaleByDpiUnscaledUnderMono()
        {
            var form = new Form { ClientSize = new Size(400, 300) };
            var tree = new TreeView { Dock = DockStyle.Left };
            var empty = new Ctrl_ExpressLeegGrid { Dock = DockStyle.Fill };
            empty.ZetMelding("Geen regels", "Er is nog niets ingevoerd", "Nieuwe regel");
            form.Controls.Add(empty);
            // The tree is added last because docking is laid out in reverse order of the Controls
            // collection, so it claims the left edge before the Fill control takes the rest.
            form.Controls.Add(tree);
            form.Show();

            // LogicalToDeviceUnits, which Mono's Windows Forms lacks, answers the logical size.
            ExpressTree.ZetVinkIcons(tree);
            empty.Refresh();

            Assert.Equal(new Size(16, 16), tree.StateImageList.ImageSize);
            form.Close();
        }
    }
}
