/*
 * Design-mode renderer shared by FSMenuStrip and FSToolStrip: it outlines toolbar buttons and
 * draws separators as a single line, otherwise keeping the professional look.
 */
using System.Drawing;

namespace System.Windows.Forms
{
    public class FSMenuStripRenderer : System.Windows.Forms.ToolStripProfessionalRenderer
    {
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            base.OnRenderButtonBackground(e);
            if (e.Item is ToolStripButton btn)
            {
                int w2 = btn.Width;
                int h2 = btn.Height;
                Color color = btn.ForeColor;
                using var p = new Pen(color);
                p.Width = 3;
                // For a 24x22 button the 3-pixel pen traces a rectangle from (0,0) to (21,19),
                // keeping the right and bottom edges inside the item's bounds.
                e.Graphics.DrawRectangle(p, new Rectangle(0, 0, w2 - 3, h2 - 3));
            }
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            if (e.Item is not ToolStripSeparator sep)
            {
                base.OnRenderSeparator(e);
                return;
            }
            int w = sep.Width;
            int h = sep.Height;
            Color color = sep.ForeColor;
            using var p = new Pen(color);
            e.Graphics.DrawLine(p, 32, h / 2, w - 4, h / 2);
        }
    }
}
