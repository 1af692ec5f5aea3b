/*
 * Paints a grid onto a device context by handing drawing work to one background thread shared by
 * every grid in the process. Paint takes that thread's lock for one grid and queues the header
 * cells. It waits, then queues one action per visible data row, or in column mode paints the cells
 * directly on the calling thread. It waits again, then queues the filler area and the disabled
 * overlay, and in its cleanup it waits a last time, disposes the cached cell painters and releases
 * the lock. Cell painters are cached per CellType string, and the current-cell and current-row
 * methods change a StyleInfo's colours and borders in place.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using WinAPI = Win32;

using Pelvirel;
using Pelvirel.Controls;
using Pelvirel.Diagnostics;
using Pelvirel.UILibrary;
using Pelvirel.Windows.Forms;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Windows.Forms.Grid.DarkMode;
using Pelvirel.Windows.Forms.Grid.Painters;
using Pelvirel.Windows.Forms.Grid.Painters.CellPainters;
using Pelvirel.Windows.Forms.Grid.Painters.CellPainters.Original;

namespace Pelvirel.Windows.Forms.Grid {
    /// <summary>
    /// Renders header cells, data cells and the empty area around them through the shared render
    /// thread, keeping one cell painter per CellType for the length of a single Paint call.
    /// </summary>
    public class GridPainterThreaded : IGridPainter, IDisposable {
        #region Factory fields
        protected Graphics graphics;
        /// <summary>
        /// Win32 RGB value set through the BackgroundColor property; PaintBackground builds its
        /// brush from it.
        /// </summary>
        protected int BackgroundColorRGB;

        protected IGridCellStateInfoProvider cellStateProvider;
        protected GridModel gridModel;
        protected GridControl gridControl;

        /// <summary>
        /// One worker for all instances, created and started by the static constructor; grids take
        /// turns on it through Lock and Unlock.
        /// </summary>
        private static PainterCellThreadAction painter;
        #endregion Factory fields

        #region Business fields
        // CellPainters heel weinig gebruiken is belangrijk.
        protected Dictionary<string, GridCellPainter> cache = new();
        #endregion Business fields

        #region Construct & destruct
        /// <summary>
        /// Runs once for the type, so the render thread exists before any instance can call Paint.
        /// </summary>
        static GridPainterThreaded() {
            painter = new PainterCellThreadAction();
            painter.Start();
        }
        public GridPainterThreaded() {
        }
        /// <summary>
        /// Paint and GetCellPainter also dereference gridModel, so the GridModel setter must be
        /// used before painting.
        /// </summary>
        public GridPainterThreaded(GridControl gridControl, IGridCellStateInfoProvider cellStateProvider)
            : this() {
            this.gridControl = gridControl;
            this.cellStateProvider = cellStateProvider;
        }
        /// <summary>
        /// Dispose(bool) only sets a flag, so this finalizer releases nothing.
        /// </summary>
        ~GridPainterThreaded() {
            // Finalizer niet onnodig implementeren.
            // Dispose moet worden aangeroepen via IDisposable.
            Dispose(false);
        }
        #endregion Construct & destruct

        /// <summary>
        /// Write-only; Paint, GetCellPainter and the queued actions all read the model through this
        /// field.
        /// </summary>
        public GridModel GridModel {
            set { gridModel = value; }
        }

        /// <summary>
        /// Works in three queued phases separated by WaitForReady. The phases are headers, data
        /// rows and filler. Locals such as cellLeftTop, cells and cellsNF are captured by the
        /// queued lambdas and changed on the render thread, so each wait also marks the point where
        /// this thread may touch them again. Any exception raised inside a queued action comes back
        /// from the next WaitForReady as an Exception with the first failure as its inner
        /// exception.
        /// </summary>
        public virtual void Paint(nint hDC, Rectangle viewRectangle) {
            // Cleared first so the cell values read during this paint come from the model's
            // current state.
            gridModel.ResetCurrentCellValueCache();

            ColumnStyleInfo[] columnStyles = gridModel.ColumnStyles;
            _ = gridModel.GridStyle;
            // Header style instellen
            StyleInfo headerStyle = gridModel.HeaderStyle.Copy();
            // Header text is drawn with this zoom-scaled font, while painter selection for the
            // corner cells still uses gridModel.HeaderStyle.
            headerStyle.Font.Scale(gridModel.ZoomFactor);


            int defaultFixedRowHeight = gridModel.DefaultFixedRowHeight;
            int defaultRowHeight = gridModel.DefaultRowHeight;

            // Running drawing position shared by every queued action. Each row action leaves it on
            // the next row's start, so the actions must run in queue order for the rows to line
            // up.
            Point cellLeftTop = viewRectangle.Location;
            // Range of the fixed corner cells. The same variable is reused for later ranges,
            // partly by assignments made on the render thread.
            GridCellRange cells = gridModel.ViewRectangleToFCellRange(viewRectangle);

            // Fixed Cells
            // Throws if another grid holds the painter for more than 5 seconds. The message
            // names that grid.
            painter.Lock(gridControl);
            // The finally block always waits for the render thread, disposes painters and unlocks,
            // even when a phase throws.
            try {

#region FC
                // Draws the fixed corner cells and then the fixed header rows, both with the
                // scaled header style.
                painter.Enqueue(() => {
                if (cells.ContainsCells) {
                        // The painter is looked up from the model's header style, but Paint below
                        // is given the scaled copy.
                        GridCellPainter cellPainter = GetCellPainter(gridModel.HeaderStyle);
                    cellLeftTop = new Point(cells.Location.X, cells.Location.Y);

                    for (int ri = cells.LeftTop.RowIndex; ri <= cells.BottomRight.RowIndex; ri++) {
                        for (int ci = cells.LeftTop.ColIndex; ci <= cells.BottomRight.ColIndex; ci++) {
                                // Width is the column's DPI-scaled width and height is the fixed
                                // row height. For example, with Location.X 0 and scaled widths 50
                                // and 80, the cells start at X 0 and 50, and the next row starts
                                // again at X 0.
                                Rectangle cellRect = new Rectangle(cellLeftTop.X, cellLeftTop.Y, columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor), defaultFixedRowHeight);

                            cellPainter.Cell = new GridCell(ci, ri);
                            // GetHeaderState is per column, so every header row of a column gets
                            // the same state.
                            cellPainter.Paint(hDC, cellLeftTop, cellRect.Size, headerStyle, gridControl.GetHeaderState(ci), gridModel.GetCellValue(ci, ri));
                            cellLeftTop.X += columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor);
                        }
                            cellLeftTop.Y += defaultFixedRowHeight; // Volgende rij: vorige + deze hoogte.
                            cellLeftTop.X = cells.Location.X; // Reset X
                    }
                }

                // Fixed Rows - bovenin
                    cells = gridModel.ViewRectangleToFRCellRange(viewRectangle);
                // cells was reassigned just above on the render thread, so this test sees the
                // fixed-row range.
                if (cells.ContainsCells) {
                        // The fixed-row painter is picked by the scaled copy's CellType.
                        GridCellPainter cellPainter = GetCellPainter(headerStyle);
                    cellLeftTop = new Point(cells.Location.X, cells.Location.Y);

                    for (int ri = cells.LeftTop.RowIndex; ri <= cells.BottomRight.RowIndex; ri++) {
                        for (int ci = cells.LeftTop.ColIndex; ci <= cells.BottomRight.ColIndex; ci++) {
                                Rectangle cellRect = new Rectangle(cellLeftTop.X, cellLeftTop.Y, columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor), defaultFixedRowHeight);
                            cellPainter.Cell = new GridCell(ci, ri);
                            cellPainter.Paint(hDC, cellLeftTop, cellRect.Size, headerStyle, gridControl.GetHeaderState(ci), gridModel.GetCellValue(ci, ri));
                            cellLeftTop.X += columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor);
                        }
                            cellLeftTop.Y += defaultFixedRowHeight;
                            cellLeftTop.X = cells.Location.X; // Reset X
                    }
                }
                });
#endregion
                // Waits until the header action is done before this thread reassigns cells. This
                // keeps both threads off that variable at the same time, and it rethrows any
                // header failure.
                painter.WaitForReady();

#region NFC / NFA
                // Normal Cells
                cells = gridModel.ViewRectangleToFCCellRange(viewRectangle);
                // Range of data cells after the fixed columns; it is painted to the right of the
                // range in cells within the same row.
                GridCellRange cellsNF = gridModel.ViewRectangleToNFCellRange(viewRectangle);
                if (cells.ContainsCells || cellsNF.ContainsCells) {
                    // If only the second range has cells, it becomes the primary one, so the code
                    // below can assume cells is the range to paint first.
                    if (!cells.ContainsCells) {
                        // swap over
                        cells = cellsNF;
                        cellsNF = GridCellRange.Empty;
                    }

                    // reverse printen bij scrollen omhoog om flicker te minimaliseren
                    bool reversePainting = gridModel.lastDeltaY < 0 && cells.LeftTop.RowIndex > 1;
                    // Starts at the bottom row and moves up. For example, Location.Y 40, Height 5
                    // and row height 20 give a first Y of 40 + 4 × 20 = 120, then 100, down to 40.
                    if (reversePainting) {
                        cellLeftTop = new Point(cells.Location.X, cells.Location.Y + (cells.Height - 1) * defaultRowHeight);
                    } else {
                        cellLeftTop = new Point(cells.Location.X, cells.Location.Y);
                    }

                        // Set before any row action is queued; the actions test it to choose
                        // between prefetched row data and per-cell model calls.
                        System.Collections.Generic.IEnumerator<StyleInfoRow> values = null;
                    // Rows are queued to the render thread, while column mode paints synchronously
                    // on the calling thread with per-cell lookups.
                    if (!gridControl.ColumnPainting) {
                        try {

                            // entry and exit follow the painting direction, so the style query and
                            // the loop both walk bottom-up when reversing.
                            GridCell entry = reversePainting ? cells.BottomRight : cells.LeftTop;
                        GridCell exit = reversePainting ? cells.LeftTop : cells.BottomRight;
                        bool rowsDescending = entry.RowIndex > exit.RowIndex;
                        // One sequence holds the style rows for the row range in painting order,
                        // each with cells for both column ranges. It is consumed one item per loop
                        // pass.
                        values = gridModel.GetCellsStyleInfoValue(new Range<int>(entry.RowIndex, exit.RowIndex), new Range<int>(cells.LeftTop.ColIndex, cells.BottomRight.ColIndex), new Range<int>(cellsNF.LeftTop.ColIndex, cellsNF.BottomRight.ColIndex)).GetEnumerator();
                        for (int ri = entry.RowIndex; (rowsDescending ? ri >= exit.RowIndex : ri <= exit.RowIndex); ri = (rowsDescending ? ri - 1 : ri + 1)) { // rows
                                // Advanced on this thread, once per row and in loop order, so each
                                // action captures the row object that belongs to ri.
                                values.MoveNext();
                                StyleInfoRow row = values.Current;

                            // A for-loop variable is one variable shared by all passes, and ri
                            // would have moved on before the render thread runs the action. This
                            // per-pass copy keeps the right row index.
                            int _r = ri;
                            // Each row becomes one queued action; they run in enqueue order, which
                            // the shared cellLeftTop depends on.
                            painter.Enqueue(() => {
                                // Only a primary range with a valid left column is drawn; the
                                // second range is still handled below.
                                if (cells.LeftTop.ColIndex >= 0) {
                                        // Cells between fixed and viewable area
                                        for (int ci = cells.LeftTop.ColIndex; ci <= cells.BottomRight.ColIndex; ci++) {
                                            Rectangle cellRect = new Rectangle(cellLeftTop.X, cellLeftTop.Y, columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor), defaultRowHeight);

                                            StyleInfo style;
                                            if (null != values) {
                                                // Row cells are stored relative to the range's first
                                                // column; with columns 3 to 6, column 3 reads
                                                // Cells[0] and column 6 reads Cells[3].
                                                StyleInfoCell cell = row.Cells[ci - cells.LeftTop.ColIndex];
                                                style = cell.StyleInfo;
                                                // The prefetched row value and special flag go into
                                                // finalizing the style, so the model needs no row
                                                // lookup here.
                                                gridModel.FinalizeCellStyleInfo(ci, _r, style, row.RowValue, row.IsSpecial);
                                            } else {
                                                // Per-cell path: fetches and finalizes the style
                                                // straight from the model.
                                                style = gridModel.GetCellStyleInfo(ci, _r, null);
                                                gridModel.FinalizeCellStyleInfo(ci, _r, style);
                                            }
                                            // Painters are shared per CellType, so Cell is set
                                            // right before each Paint to tell the painter which
                                            // cell it draws.
                                            GridCellPainter cellPainter = GetCellPainter(style);
                                            cellPainter.Cell = new GridCell(ci, _r);

                                            // A failing cell is logged to the console and the
                                            // debug output and then skipped, so the rest of the
                                            // row is still drawn.
                                            try {
                                                    object cellValue = values != null ? row.Cells[ci - cells.LeftTop.ColIndex].Value : gridModel.GetCellValue(ci, _r);
                                                    cellPainter.Paint(hDC, cellLeftTop, cellRect.Size, style, null, cellValue);
                                                } catch (Win32Exception ex) {
                                                    System.Console.WriteLine("Win32 error: " + ex.ToString());
                                                    Pelvirel.Diagnostics.Debug.WriteLine(this, ex.ToString());
                                            } catch (System.Exception ex2) {
                                                System.Console.WriteLine(ex2.ToString());
                                                Debug.WriteLine(this, ex2.ToString());
                                            }

                                            // X advances by the same scaled width used for the
                                            // cell rectangle, so cells touch without gaps.
                                            cellLeftTop.X += columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor);
                                        }
                                    }
                                // Continues at the X where the first range ended, so the trailing
                                // columns sit directly to its right.
                                if (cellsNF.ContainsCells) {
                                        // Cells after viewable area
                                        for (int ci = cellsNF.LeftTop.ColIndex; ci <= cellsNF.BottomRight.ColIndex; ci++) {
                                            Rectangle cellRect = new Rectangle(cellLeftTop.X, cellLeftTop.Y, columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor), defaultRowHeight);

                                            StyleInfo style;
                                            if (null != values) {
                                                // CellsNonFixed is indexed relative to the second
                                                // range's first column, in the same way as Cells.
                                                StyleInfoCell cell = row.CellsNonFixed[ci - cellsNF.LeftTop.ColIndex];
                                                style = cell.StyleInfo;
                                                gridModel.FinalizeCellStyleInfo(ci, _r, style, row.RowValue, row.IsSpecial);
                                            } else {
                                                style = gridModel.GetCellStyleInfo(ci, _r, null);
                                                gridModel.FinalizeCellStyleInfo(ci, _r, style);
                                            }
                                            GridCellPainter cellPainter = GetCellPainter(style);
                                            cellPainter.Cell = new GridCell(ci, _r);

                                            try {
                                                    object cellValue = values != null ? row.CellsNonFixed[ci - cellsNF.LeftTop.ColIndex].Value : gridModel.GetCellValue(ci, _r);
                                                    cellPainter.Paint(hDC, cellLeftTop, cellRect.Size, style, null, cellValue);
                                                } catch (Win32Exception ex) {
                                                    System.Console.WriteLine("Win32 error: " + ex.ToString());
                                                    Pelvirel.Diagnostics.Debug.WriteLine(this, ex.ToString());
                                            } catch (System.Exception ex2) {
                                                System.Console.WriteLine(ex2.ToString());
                                                Debug.WriteLine(this, ex2.ToString());
                                            }

                                            cellLeftTop.X += columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor);
                                        }
                                    }

                                // Sets Y for the next queued row action: up when reversing, down
                                // otherwise.
                                if (reversePainting) {
                                    cellLeftTop.Y -= defaultRowHeight;
                                } else {
                                    cellLeftTop.Y += defaultRowHeight;
                                }
                                // X goes back to the primary range's left edge for the next row,
                                // which also covers the second range's offset.
                                cellLeftTop.X = cells.Location.X; // Reset X
                            });
                        }
                        } finally {
                            // Waits in finally, so every queued row finishes before this method
                            // moves on, even when building the rows throws. It also rethrows any
                            // render error.
                            painter.WaitForReady();
                        }
                    } else {
                        // Columns
                        for (int ci = cells.LeftTop.ColIndex; ci <= cells.BottomRight.ColIndex; ci++) {
                            if (cells.LeftTop.ColIndex >= 0) {
                                // Cells between fixed and viewable area
                                for (int ri = cells.LeftTop.RowIndex; ri <= cells.BottomRight.RowIndex; ri++) {
                                    Rectangle cellRect = new Rectangle(cellLeftTop.X, cellLeftTop.Y, columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor), defaultRowHeight);
                                    StyleInfo style = gridModel.GetCellStyleInfo(ci, ri, null);
                                    gridModel.FinalizeCellStyleInfo(ci, ri, style);
                                    GridCellPainter cellPainter = GetCellPainter(style);
                                    cellPainter.Cell = new GridCell(ci, ri);
                                    try {
                                        cellPainter.Paint(hDC, cellLeftTop, cellRect.Size, style, null, gridModel.GetCellValue(ci, ri));
                                    } catch (System.Exception ex) {
                                        Debug.WriteLine(this, ex.ToString());
                                    }
                                    cellLeftTop.Y += defaultRowHeight; // Volgende rij: vorige + deze hoogte.
                                }
                            }
                            // After a column, X moves right by its width and Y returns to the
                            // range's top row.
                            cellLeftTop.X += columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor); // Volgende kolom: vorige + deze breedte
                            cellLeftTop.Y = cells.Location.Y; // Reset Y
                        }
                        // The ContainsCells test in the loop condition means an empty second range
                        // runs no passes. Drawing resumes at the X where the first range ended.
                        for (int ci = cellsNF.LeftTop.ColIndex; cellsNF.ContainsCells && ci <= cellsNF.BottomRight.ColIndex; ci++) {
                            if (cellsNF.ContainsCells) {
                                // Cells after viewable area
                                for (int ri = cellsNF.LeftTop.RowIndex; ri <= cellsNF.BottomRight.RowIndex; ri++) {
                                    Rectangle cellRect = new Rectangle(cellLeftTop.X, cellLeftTop.Y, columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor), defaultRowHeight);
                                    StyleInfo style = gridModel.GetCellStyleInfo(ci, ri, null);
                                    gridModel.FinalizeCellStyleInfo(ci, ri, style);
                                    GridCellPainter cellPainter = GetCellPainter(style);
                                    cellPainter.Cell = new GridCell(ci, ri);
                                    try {
                                        cellPainter.Paint(hDC, cellLeftTop, cellRect.Size, style, null, gridModel.GetCellValue(ci, ri));
                                    } catch (System.Exception ex) {
                                        Debug.WriteLine(this, ex.ToString());
                                    }
                                    cellLeftTop.Y += defaultRowHeight; // Volgende rij: vorige + deze hoogte.
                                }
                            }
                            cellLeftTop.X += columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor); // Volgende kolom: vorige + deze breedte
                            cellLeftTop.Y = cells.Location.Y; // Reset Y
                        }
                    }
                }
#endregion

                // Last phase: fills the parts of the view not covered by cells and draws the
                // disabled overlay on top of everything.
                painter.Enqueue(() => {
                // Lege backgroundcel tekenen RIGHT grid.width en BUTTON grid.height
                    Rectangle rcFCUnion = Rectangle.Union(gridModel.VisibleNFArea, gridModel.VisibleFCArea);
                rcFCUnion = Rectangle.Union(rcFCUnion, gridModel.VisibleFRArea);
                rcFCUnion = Rectangle.Union(rcFCUnion, gridModel.VisibleFArea);
                // For a union of (0,0,300,200), a 500×400 grid and a full view, the lower strip
                // clips to (0,200,300,200) and the right strip to (300,0,200,400). The right strip
                // also covers the bottom-right corner.
                Rectangle rcBelowRect = new Rectangle(rcFCUnion.X, rcFCUnion.Bottom, rcFCUnion.Width, gridControl.Height);
                Rectangle rcRightRect = new Rectangle(rcFCUnion.Right, 0, gridControl.Width, gridControl.Height);
                rcBelowRect.Intersect(viewRectangle);
                rcRightRect.Intersect(viewRectangle);

                // A height of zero after clipping means the cells reach the bottom of the view, so
                // nothing is drawn below.
                if (rcBelowRect.Height > 0) {
                    // Draws empty text-box cells that continue the columns, or otherwise a plain
                    // background fill.
                    if (gridControl.FillWithFakeCells) {
                        // These fake ranges replace cells and cellsNF on the render thread; the
                        // calling thread does not read them again in this paint.
                        cells = gridModel.ViewRectangleToFakeFCCellRange(viewRectangle);

                        cellsNF = gridModel.ViewRectangleToFakeNFCellRange(viewRectangle);
                        if (cells.ContainsCells || cellsNF.ContainsCells) {
                            if (!cells.ContainsCells) {
                                // swap over
                                cells = cellsNF;
                                cellsNF = GridCellRange.Empty;
                            }

                                cellLeftTop = new Point(cells.Location.X, cells.Location.Y);
                            // One style object is reused; CopyTo overwrites it from each column's
                            // style before the cell is drawn.
                            StyleInfo style = new StyleInfo();
                            for (int ri = cells.LeftTop.RowIndex; ri <= cells.BottomRight.RowIndex; ri++) {
                                if (cells.LeftTop.ColIndex >= 0) {
                                    // Cells between fixed and viewable area
                                    for (int ci = cells.LeftTop.ColIndex; ci <= cells.BottomRight.ColIndex; ci++) {
                                        Rectangle cellRect = new Rectangle(cellLeftTop.X, cellLeftTop.Y, columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor), defaultRowHeight);
                                        // Header filter heeft geen CellType in ColumnStyle, CopyTo set dan celltype = textbox,
                                        // terwijl dit niet omschrijvend kan worden voor de fakecell cellpainter keuze. Moet dus een TextBox zijn.
                                        ((StyleInfo)gridModel.ColumnStyles[ci]).CopyTo(style);
                                        style.CellType = "TextBox";
                                            // The copied column style gets the dark-mode
                                            // adjustments before the painter is chosen.
                                            if (gridControl.DarkModeEnabled) {
                                                GridDarkModeSupport.ApplyToCellStyle(style);
                                            }
                                            // With lNormalColours set, every border takes the
                                            // cell's back colour brightened by 20, one pixel wide.
                                            if (GlobalSettings.lNormalColours) {
                                                style.Borders.Default = new LineStyle(1, Pelvirel.Drawing.ColorEx.Brighten(style.BackColor, 20));
                                            }
                                            GridCellPainter cellPainter = GetCellPainter(style);
                                        // Fake cells have no model position and no value, so the
                                        // painter gets GridCell.Empty and null.
                                        cellPainter.Cell = GridCell.Empty;
                                        try {
                                                cellPainter.Paint(hDC, cellLeftTop, cellRect.Size, style, null, null);
                                            } catch (Exception ex) {
                                                Debug.WriteLine(this, ex.ToString());
                                        }

                                        cellLeftTop.X += columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor);
                                    }
                                }

                                if (cellsNF.ContainsCells) {
                                        // Cells after viewable area
                                        for (int ci = cellsNF.LeftTop.ColIndex; ci <= cellsNF.BottomRight.ColIndex; ci++) {
                                            Rectangle cellRect = new Rectangle(cellLeftTop.X, cellLeftTop.Y, columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor), defaultRowHeight);

                                        // Header filter heeft geen CellType in ColumnStyle, CopyTo set dan celltype = textbox,
                                        // terwijl dit niet omschrijvend kan worden voor de fakecell cellpainter keuze.
                                        ((StyleInfo)gridModel.ColumnStyles[ci]).CopyTo(style);
                                        style.CellType = "TextBox";
                                            if (gridControl.DarkModeEnabled) {
                                                GridDarkModeSupport.ApplyToCellStyle(style);
                                            }
                                            if (GlobalSettings.lNormalColours) {
                                                style.Borders.Default = new LineStyle(1, Pelvirel.Drawing.ColorEx.Brighten(style.BackColor, 20));
                                            }
                                            GridCellPainter cellPainter = GetCellPainter(style);
                                        cellPainter.Cell = GridCell.Empty;
                                        try {
                                                cellPainter.Paint(hDC, cellLeftTop, cellRect.Size, style, null, null);
                                            } catch (Exception ex) {
                                                Debug.WriteLine(this, ex.ToString());
                                        }

                                        cellLeftTop.X += columnStyles[ci].GetWidthScaledDPI(gridControl.DPIFactor);
                                    }
                                }
                                // Same row step as the data rows; fake rows always go top to
                                // bottom.
                                cellLeftTop.Y += defaultRowHeight; // Volgende rij: vorige + deze hoogte.
                                cellLeftTop.X = cells.Location.X; // Reset X
                            }
                            }
                        } else {
                            // Plain background where fake cells are turned off.
                            PaintBackground(hDC, rcBelowRect);
                        }
                    }

                    // Rect that is left
                    if (rcRightRect.Width > 0) {
                        // The right strip is always a plain fill, even when fake cells fill the
                        // area below.
                        PaintBackground(hDC, rcRightRect);
                    }

                    // A disabled grid gets a translucent wash of the control colour, alpha 199,
                    // over the whole view, drawn after all cells so it covers them.
                    if (!gridControl.Enabled && gridControl.ShowDisabled) {
                        // https://social.msdn.microsoft.com/Forums/en-US/23548cba-bc03-4dc3-9064-e7d1d6ee9a56/labels-on-a-disabled-panel-do-not-appear-grayed?forum=winformsdesigner
                        using Graphics graphics = Graphics.FromHdc(hDC);
                        using Brush semiTransparentBrush = new SolidBrush(Color.FromArgb(199, SystemColors.Control));
                        graphics.FillRectangle(semiTransparentBrush, viewRectangle);
                    }
                });

            } finally {
                // The nested finally makes the cleanup and Unlock run even when WaitForReady
                // rethrows a render error.
                try {
                    painter.WaitForReady();
                } finally {
                    // The painter cache lasts only one Paint, so the next paint rebuilds painters
                    // with the settings current at that time.
                    DisposeAllPainters();
                    GridCellPainter.CleanUpCaches();

                    // Flushes GDI calls still batched for this thread before another grid can take
                    // the painter.
                    Win32.GDI.GdiFlush();
                    // Released last, so another grid starts only after this grid's work and
                    // cleanup are finished.
                    painter.Unlock();
                }

            }
        }

        /// <summary>
        /// Fills a rectangle with the solid background colour through Win32; the Rectangle edges
        /// map one-to-one to RECT fields.
        /// </summary>
        public virtual void PaintBackground(nint hDC, Rectangle screenRect) {
            WinAPI.RECT areaRect;
            areaRect.Left = screenRect.Left;
            areaRect.Top = screenRect.Top;
            areaRect.Right = screenRect.Right;
            areaRect.Bottom = screenRect.Bottom;

            // A new brush for each call, deleted right after the fill, so no GDI handle outlives
            // the call.
            nint brush = WinAPI.GDI.CreateSolidBrush(BackgroundColorRGB);
            WinAPI.User.FillRect(hDC, ref areaRect, brush);
            WinAPI.GDI.DeleteObject(brush);
        }

        public virtual void PaintGridCellRange(Point leftTop_VP, GridCellRange cells) {
        }

        /// <summary>
        /// Clears the painter cache, so the next lookup creates painters with the current theme and
        /// grid settings.
        /// </summary>
        public virtual void InvalidateCellPainters() {
            DisposeAllPainters();
        }

        /// <summary>
        /// Returns the cached painter for style.CellType or creates one. The cache is locked only
        /// for the lookup and the store, not during creation. Both the render thread and the
        /// calling thread call this method.
        /// </summary>
        public virtual GridCellPainter GetCellPainter(StyleInfo style) {
            GridCellPainter cellPainter;
            lock (cache) {
                cellPainter = cache.GetValueOrDefault(style.CellType);
            }
            if (null == cellPainter) {
                switch (style.CellType) {
                    case "CheckBox":
                        // Global.ThemeColorsEnabled is read only when the painter is created; a
                        // cached painter keeps its variant until the cache is cleared.
                        cellPainter = Global.ThemeColorsEnabled ? new CheckBoxThemeCellPainter() : new CheckBoxCellPainter();
                        break;

                    case "ComboBox":
                        cellPainter = new ComboBoxCellPainter();
                        break;

                    case "Control":
                        cellPainter = new ControlCellPainter();
                        break;

                    case "DatePicker":
                        cellPainter = new DatePickerCellPainter();
                        break;

                    case "Header":
                        // CanFilter is copied from the grid at creation time; a later change
                        // appears only after the cache is cleared.
                        cellPainter = Global.ThemeColorsEnabled
                            ? new HeaderCellPainter { CanFilter = gridControl.CanFilter }
                            : new Painters.CellPainters.Original.HeaderCellPainter { CanFilter = gridControl.CanFilter };
                        break;

                    case "Image":
                        cellPainter = new ImageCellPainter();
                        break;

                    case "Picture":
                        cellPainter = new PictureCellPainter();
                        break;

                    case "ProgressBar":
                        cellPainter = new ProgressBarCellPainter();
                        break;

                    case "RichTextBox":
                        cellPainter = new RichTextBoxCellPainter();
                        break;

                    case "Selected":
                        cellPainter = new SelectedCellPainter();
                        break;

                    case "TextBox":
                        cellPainter = Global.ThemeColorsEnabled ? new TextBoxCellPainter() : new Painters.CellPainters.Original.TextBoxCellPainter();
                        break;

                    case "Pie":
                        cellPainter = new PieCellPainter();
                        break;

                    case "ColorWithText":
                        cellPainter = new ColorWithTextPainter();
                        break;

                    case "Date":
                        cellPainter = new DateCellPainter();
                        break;

                    case "RoundColorWithText":
                        cellPainter = new RoundColorWithTextPainter();
                        break;

                    case "TimeSpanChecked":
                        cellPainter = new TimeSpanCheckedCellPainter();
                        break;

                    default:
                        // Any other CellType must name a class
                        // Pelvirel.Windows.Forms.Grid.<CellType>CellPainter with a public
                        // parameterless constructor. Otherwise GetType returns null and this step
                        // throws.
                        Type obj = Type.GetType("Pelvirel.Windows.Forms.Grid." + style.CellType + "CellPainter");
                        cellPainter = (GridCellPainter)obj.GetConstructor(Type.EmptyTypes).Invoke(null);
                        break;
                }

                // A new painter takes its state provider and its default back and line colours
                // from the grid style current at creation.
                cellPainter.CellStateProvider = cellStateProvider;
                cellPainter.DefaultBackColor = gridModel.GridStyle.BackColor;
                cellPainter.DefaultLineColor = gridModel.GridStyle.Borders.Default.Color;
                lock (cache) {
                    // The indexer stores or replaces the entry, so one CellType never has two
                    // cache entries.
                    cache[style.CellType] = cellPainter;
                }
            }
            return cellPainter;
        }

        /// <summary>
        /// Disposes every cached painter and empties the cache under the same lock used by lookups.
        /// </summary>
        public virtual void DisposeAllPainters() {
            lock (cache) {
                foreach (GridCellPainter cellPainter in cache.Values) {
                    cellPainter.Dispose();
                }
                cache.Clear();
            }
        }

        /// <summary>
        /// Changes the current cell's style in place. With FixedColor set, the colours stay as they
        /// are, but the border rules at the end still apply.
        /// </summary>
        public virtual void SetCurrentCellStyle(StyleInfo style) {
            bool bBorders = false;
            if (!style.FixedColor) {
                // The read-only colours apply only when the grid is unfocused, read-only and set
                // to use read-only colours.
                if (!gridControl.Focused && gridControl.ReadOnly && gridControl.UseReadOnlyColors) {
                    //
                    // Current cell readonly; geen Focus
                    //
                    if (gridControl.CurrentRowBackColors) {
                        style.BackColor = gridControl.DarkModeEnabled ? Controls.DarkMode.DarkModeColors.Surface : SystemColors.Control;
                        style.ForeColor = gridControl.DarkModeEnabled ? Controls.DarkMode.DarkModeColors.DisabledText : Color.Black;
                    }
                } else {
                    //
                    // Current cell niet readonly
                    //
                    if (gridControl.CurrentRowBackColors) {
                        // Dark mode: use SelectionBackground; light mode: use blue/green inactive
                        if (gridControl.DarkModeEnabled) {
                            style.BackColor = Controls.DarkMode.DarkModeColors.SelectionBackground;
                            style.ForeColor = Controls.DarkMode.DarkModeColors.TextPrimary;
                        } else {
                            // Light mode: the inactive row colour when unfocused, otherwise the
                            // read-only or normal current-cell colour.
                            style.BackColor = !gridControl.Focused
                                ? GridPainter.CurrentRowInactiveBackColor
                                : (style.ReadOnly ? GridPainter.CurrentCellReadOnlyBackColor : GridPainter.CurrentCellBackColor);
                            style.ForeColor = Color.Black;
                            // A full border is drawn only in light mode when the grid has focus.
                            bBorders = gridControl.Focused;
                        }
                    }
                }
            }

            //
            // Currentcell paintblok lineStyle
            //
            style.Borders.Default = LineStyle.Empty;
            // Top and bottom lines are the back colour darkened, by 60 with current-row colours
            // and by 160 without.
            style.Borders.TopBottom = new LineStyle(1, Pelvirel.Drawing.ColorEx.BrightenForReal(style.BackColor, gridControl.CurrentRowBackColors ? -60 : -160));
            if (bBorders) {
                // Overrides the top and bottom lines set just above with a border on all sides in
                // the current-cell colour.
                style.Borders.All = new LineStyle(1, style.ReadOnly ? GridPainter.CurrentCellReadOnlyBorderColor : GridPainter.CurrentCellBorderColor);
            }
        }

        /// <summary>
        /// Changes the style of the current row's cells in place. Colours change only when
        /// FixedColor is false, while the border reset always happens.
        /// </summary>
        public virtual void SetCurrentRowCellStyle(StyleInfo style) {
            if (!style.FixedColor) {
                //
                // Current cell readonly; geen Focus
                //
                bool useReadx = gridControl.ReadOnly && gridControl.UseReadOnlyColors;
                if (!gridControl.Focused & useReadx) {
                    if (gridControl.CurrentRowBackColors) {
                        style.BackColor = gridControl.DarkModeEnabled ? Controls.DarkMode.DarkModeColors.Surface : SystemColors.Control;
                        style.ForeColor = gridControl.DarkModeEnabled ? Controls.DarkMode.DarkModeColors.DisabledText : Color.Black;
                    }
                } else if (gridControl.CurrentRowBackColors) {
                    // The cell's original back colour, kept for the blends below.
                    Color background = style.BackColor;
                    // Dark mode: use a darkened SelectionBackground instead of the bright golden value
                    if (gridControl.DarkModeEnabled) {
                        Color selBg = Controls.DarkMode.DarkModeColors.SelectionBackground;
                        // Averages each channel with integer division. For example, selection
                        // (200,160,40) and background (30,30,30) give (115,95,35), fully opaque.
                        style.BackColor = Color.FromArgb(
                            (selBg.R + background.R) / 2,
                            (selBg.G + background.G) / 2,
                            (selBg.B + background.B) / 2);
                        style.ForeColor = Controls.DarkMode.DarkModeColors.TextPrimary;
                    } else {
                        style.BackColor = gridControl.Focused ? GridPainter.CurrentRowBackColor : GridPainter.CurrentRowInactiveBackColor;
                        style.ForeColor = Color.Black;
                    }
                    // In light mode, unless Colors8Bit is set or the original back colour compares
                    // equal to opaque white, the row colour is averaged 50/50 with the cell's
                    // colour.
                    if (!gridControl.DarkModeEnabled && !Main.Obj.Colors8Bit && background != Color.FromArgb(255, 255, 255, 255))
                        style.BackColor = Color.FromArgb((style.BackColor.R + background.R) / 2, (style.BackColor.G + background.G) / 2, (style.BackColor.B + background.B) / 2);

                    // Picks the text colour by the final back colour's luminance: white on dark,
                    // black on light. Any other luminance keeps the colour set above.
                    FColor.Luminanties luminatie = new FColor(style.BackColor).Luminantie;
                    if (luminatie == FColor.Luminanties.Donker) {
                        style.ForeColor = Color.White;
                    } else if (luminatie == FColor.Luminanties.Licht) {
                        style.ForeColor = Color.Black;
                    }
                }
            }

            //
            // Currentcell paintblok lineStyle
            //
            style.Borders.Default = LineStyle.Empty;
            // The border colour comes from GridPainter.GetCurrentRowBorderColor for this grid and
            // the style.
            style.Borders.TopBottom = new LineStyle(1, GridPainter.GetCurrentRowBorderColor(gridControl, style));
        }

        public virtual void SetFixedToNonFixedColumnStyle(StyleInfo style) {
        }

        /// <summary>
        /// Marks the last top row with a 2-pixel red bottom line; with topRowCount 3, only rowIndex
        /// 3 gets it.
        /// </summary>
        public virtual void SetTopRowCellStyle(StyleInfo style, int topRowCount, int rowIndex) {
            if (rowIndex == topRowCount) {
                style.Borders.Bottom = new LineStyle(2, Color.Red);
            }
        }

        #region Factory properties
        public virtual Graphics Graphics {
            get { return graphics; }
            set { graphics = value; }
        }

        /// <summary>
        /// Stored as a Win32 RGB integer for CreateSolidBrush in PaintBackground.
        /// </summary>
        public Color BackgroundColor {
            set {
                BackgroundColorRGB = WinAPI.Util.RGB(value);
            }
        }

        public GridControl Grid {
            set { this.gridControl = value; }
        }

        public IGridCellStateInfoProvider CellStateProvider {
            set { cellStateProvider = value; }
        }
        #endregion Factory properties

        #region IDisposable Support
        /// <summary>
        /// Set by the first Dispose call; later calls leave it as it is.
        /// </summary>
        private bool disposedValue; // Dient ter detectie van redundante aanroepen.

        /// <summary>
        /// Only records that disposal happened; cell painters are disposed at the end of every
        /// Paint instead.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                disposedValue = true;
            }
        }

        // Deze code wordt toegevoegd om het weggooien van het disposable-patroon correct te implementeren.
        public void Dispose() {
            // Wijzig deze code niet. Plaats uw opschoningscode in Dispose(bool disposing) hierboven.
            Dispose(true);
        }
        #endregion

        /// <summary>
        /// Single worker thread that runs queued actions in FIFO order. Callers enqueue, then
        /// WaitForReady, which spins until the queue is drained and rethrows the first action
        /// failure.
        /// </summary>
        private class PainterCellThreadAction {
            private bool active = true;
            private Thread thread;
            /// <summary>
            /// Held by one grid for a whole Paint; Lock and Unlock use it through TryEnter and
            /// Exit.
            /// </summary>
            private Pelvirel.Threading.Lock sync = new();
            private ConcurrentQueue<Action> commands = new();
            /// <summary>
            /// Wakes the worker after each Enqueue; several Sets before the worker wakes count as
            /// one, and the worker drains the whole queue per wake.
            /// </summary>
            private AutoResetEvent waitForAction = new(false);
            /// <summary>
            /// False from an Enqueue until the worker has run everything queued; WaitForReady spins
            /// on it.
            /// </summary>
            private volatile bool ready = true;
            private GridControl lockedBy;
            /// <summary>
            /// Filled on the render thread and read by WaitForReady.
            /// </summary>
            private List<Exception> exceptions = new();
            private bool waitingForReady;
            private int waitingThread;

            /// <summary>
            /// Background thread, so it does not keep the process alive at exit.
            /// </summary>
            public void Start() {
                thread = new Thread(this.Execute);
                thread.IsBackground = true;
                thread.Start();
            }

            /// <summary>
            /// Clears active and wakes the worker so its loop ends after the current wait.
            /// </summary>
            public void Stop() {
                if (active) {
                    active = false;
                    waitForAction.Set();
                }

            }

            /// <summary>
            /// Waits up to 5000 ms, then records the holder so a later failing caller can name it.
            /// </summary>
            public void Lock(GridControl grid) {
                if (!sync.TryEnter(5000))
                    throw new Exception($"GridPainterThreaded: '{ControlEx.GetID(grid)}' kan geen lock krijgen op painter. " +
                        $"Laatste lock is van {ControlEx.GetID(lockedBy)}.");
                lockedBy = grid;
            }
            public void Unlock() {
                lockedBy = null;
                sync.Exit();
            }

            /// <summary>
            /// Sleeps until signalled, then runs queued actions until the queue is empty. A failure
            /// in one action is recorded and the next action still runs.
            /// </summary>
            private void Execute() {
                try {
                    do {
                        if (waitForAction.WaitOne()) {
                            if (active) {
                                ready = false;
                                exceptions.Clear();
                                Action action;
                                while (commands.TryDequeue(out action)) {
                                    try {
                                        action();
                                    } catch (Exception e) {
                                        exceptions.Add(e);
                                    }
                                }
                                ready = true;
                            }
                        }
                    } while (active);
                } catch (Exception ex) {
                    // An exception outside the action calls ends the worker loop after being
                    // traced.
                    FTrace.WriteLine(ex.ToString());
                }
            }

            /// <summary>
            /// The JIT compiles this method without optimizations and never inlines it.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
            public void WaitForReady() {
                // Only one thread may wait at a time; a second thread gets an exception.
                if (waitingForReady && waitingThread != Thread.CurrentThread.ManagedThreadId)
                    throw new InvalidOperationException($"Already waiting is thread {waitingThread}, this thread is {Thread.CurrentThread.ManagedThreadId}.");
                waitingForReady = true;
                waitingThread = Thread.CurrentThread.ManagedThreadId;
                while (!commands.IsEmpty || !ready) ;
                // Reached once the queue is empty and ready is true, after the spin on the line
                // above.
                waitingForReady = false;
                waitingThread = 0;
                // Only the first recorded failure is rethrown, wrapped; the rest are discarded
                // with the cleared list.
                if (exceptions.Count > 0) {
                    Exception error = exceptions[0];
                    exceptions.Clear();
                    throw new Exception("Error in render thread.", error);
                }
            }

            /// <summary>
            /// Enqueue is refused while a thread is waiting, so nothing can be added to a batch
            /// already being drained for a waiter.
            /// </summary>
            public void Enqueue(Action action) {
                if (waitingForReady)
                    throw new InvalidOperationException($"Waiting for ready is thread {waitingThread}, this thread is {Thread.CurrentThread.ManagedThreadId}.");
                // Marks the worker busy before the action is queued and the worker signalled.
                ready = false;
                commands.Enqueue(action);
                waitForAction.Set();
            }

            /// <summary>
            /// True while any action is still queued; an action already running does not count.
            /// </summary>
            public bool HasActions() { return commands.Count > 0; }
        }
    }
}
