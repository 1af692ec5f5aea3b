/*
 * Renderer chosen by FSMenuStrip when FsStyle is true: only for an FSMenuStrip does it fill the
 * whole background with one solid BackColor instead of the professional gradient; any other strip
 * gets the base drawing.
 */
using System.Windows.Forms;
using System.Drawing;

namespace System.Windows.Forms
{
    public class FsMenuStripRendererNoGradiend : System.Windows.Forms.ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is FSMenuStrip)
            {
                int w = e.ToolStrip.Width;
                int h = e.ToolStrip.Height;
                Color color = e.BackColor;
                using var brush = new SolidBrush(color);
                e.Graphics.FillRectangle(brush, new Rectangle(0, 0, w, h));
            }
            else
            {
                base.OnRenderToolStripBackground(e);
            }
        }
    }
}
