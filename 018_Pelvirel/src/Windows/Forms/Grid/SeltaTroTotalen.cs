/*
 * Paints a strip of column totals lined up with an attached SeltaTroControl. AttachToGrid stores
 * the grid and repaints this control whenever the grid scrolls or its columns change, are resized
 * or are replaced. A rows-refreshed event or RefreshRow sets a flag that forces every total to be
 * recalculated on the next paint. OnPaint walks the grid's visible columns, recomputes a total
 * when needed and draws it at the column's on-screen X with one shared TextBoxCellPainter, then
 * clears the flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelvirel.Framework;

namespace Pelvirel.Windows.Forms.Grid
{
    [System.ComponentModel.ToolboxItem(true)]
    public class SeltaTroTotalen : System.Windows.Forms.Control
    {
        private SeltaTroControl browser;
        TextBoxCellPainter painter;
        private bool refreshRow;
        private System.ComponentModel.IContainer components;

        public SeltaTroTotalen()
        {
            InitializeComponent();

            // With UserPaint all drawing happens in OnPaint, and ResizeRedraw repaints the whole
            // control when its size changes.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            this.painter = new TextBoxCellPainter();
            this.BackColor = SystemColors.Control;
        }

        public void AttachToGrid(SeltaTroControl browser)
        {
            this.browser = browser;
            this.browser.Scroll += (sender, e) => this.Invalidate();
            this.browser.ColumnsChanged += (sender, e) => this.Invalidate();
            this.browser.ColumnResized += (sender, e) => this.Invalidate();
            this.browser.ColumnReplaced += (sender, e) => this.Invalidate();
            this.browser.GridRowsRefreshed += (sender, e) =>
            {
                // The flag makes the next paint recalculate every column total, not only those
                // whose own Refresh flag is set.
                refreshRow = true;
                this.Invalidate();
            };

            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (this.browser == null)
                return;

            // While the HDC is held the Graphics object cannot be used, so it is released in the
            // finally block even if drawing throws.
            IntPtr hDC = e.Graphics.GetHdc();

            try
            {
                ColumnStyleInfoCollection cols = this.browser.GetColumns();

                int x = 0;

                foreach (ColumnStyleInfo col in cols)
                {
                    if (col.Visible)
                    {
                        // The column id is mapped to its current grid index, and the X of its
                        // header cell in row 0 decides where the total goes.
                        int curCol = this.browser.ColIDToColIndex(col.ID);
                        var pt = this.browser.GetXYByCell(new GridCell(curCol, 0));

                        // Only columns with a non-negative X are updated and drawn.
                        if (pt.X >= 0)
                        {
                            if (col.GetWinforms().ColumnTotaal != null)
                                UpdateTotalen(col);

                            // The total is drawn at the X of the column's header cell, so it lines
                            // up under the matching grid column.
                            Draw(hDC, col, pt.X);

                            if (pt.X >= 0)
                                x += col.Width;
                        }
                    }
                }
            }
            finally
            {
                e.Graphics.ReleaseHdc(hDC);
                // Clearing the flag here means a forced recalculation covers exactly one paint
                // pass.
                refreshRow = false;
            }
        }

        private void UpdateTotalen(ColumnStyleInfo col)
        {
            // Recalculates when a forced refresh is pending or when this total's own Refresh flag
            // is set, and stores the result in Totaal for drawing.
            if (refreshRow == true || col.GetWinforms().ColumnTotaal.Refresh == true)
            {
                col.GetWinforms().ColumnTotaal.RefreshColumn(false);
                col.GetWinforms().ColumnTotaal.Totaal = col.GetWinforms().ColumnTotaal.GetTotaal();
            }
        }

        private void Draw(IntPtr hDC, ColumnStyleInfo col, int x)
        {
            // draw text
            col.Font.Bold = true;

            // Draws only the text over the column's width and the control's full height; the value
            // is null when the column has no total.
            painter.PaintNonBackground(hDC, new Point(x, 0), new Size(col.Width, this.Height), col, null, col.GetWinforms().ColumnTotaal?.Totaal);
        }

        public void RefreshRow()
        {
            // Only sets the flag without invalidating, so the recalculation happens at the next
            // paint, whatever triggers it.
            refreshRow = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
