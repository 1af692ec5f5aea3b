/*
 * Preallocates grid rows, each with cell objects and StyleInfo objects (every StyleInfo with its
 * own GridFont) for both fixed and non-fixed columns, so callers fetch rows by index instead of
 * allocating them. The constructor sizes both column kinds to the same count.
 */
using System;
using System.Linq;
using Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.Grid.GridModels
{
    class StyleInfoRowPool
    {
        Pelvirel.Windows.Forms.Grid.StyleInfoRow[] _pool;

        internal StyleInfoRowPool(int rowCount, int columnCount)
        {
            Init(rowCount, columnCount, columnCount);
        }

        void Init(int rowCount, int fixedColumnCount, int nonFixedColumnCount)
        {

            _pool = new Pelvirel.Windows.Forms.Grid.StyleInfoRow[rowCount];
            for (int i = 0; i < rowCount; i++)
            {
                _pool[i] = new Pelvirel.Windows.Forms.Grid.StyleInfoRow();
                _pool[i].Cells = new Pelvirel.Windows.Forms.Grid.StyleInfoCell[fixedColumnCount];
                _pool[i].CellsNonFixed = new Pelvirel.Windows.Forms.Grid.StyleInfoCell[nonFixedColumnCount];

                _pool[i].CellsStyleInfoPool = new Pelvirel.Windows.Forms.Grid.StyleInfo[fixedColumnCount];
                _pool[i].CellsNonFixedStyleInfoPool = new Pelvirel.Windows.Forms.Grid.StyleInfo[nonFixedColumnCount];


                for (int j = 0; j < fixedColumnCount; j++)
                {
                    _pool[i].Cells[j] = new Pelvirel.Windows.Forms.Grid.StyleInfoCell();

                    _pool[i].CellsStyleInfoPool[j] = new StyleInfo();
                    _pool[i].CellsStyleInfoPool[j].gridFontPooled = new Windows.Forms.Grid.GridFont();
                }

                for (int j = 0; j < nonFixedColumnCount; j++)
                {
                    _pool[i].CellsNonFixed[j] = new Pelvirel.Windows.Forms.Grid.StyleInfoCell();

                    _pool[i].CellsNonFixedStyleInfoPool[j] = new StyleInfo();
                    _pool[i].CellsNonFixedStyleInfoPool[j].gridFontPooled = new Windows.Forms.Grid.GridFont();
                }
            }
        }

        /// <summary>
        /// index must be below the pooled row count, which CheckSizes can raise.
        /// </summary>
        internal Pelvirel.Windows.Forms.Grid.StyleInfoRow GetRow(int index)
        {
            return _pool[index];
        }

        /// <summary>
        /// Grows each dimension to the larger of its current and requested size, so a pool of 8
        /// rows by 5/5 asked for (10, 3, 7) becomes 10 by 5/7. It reads _pool[0], so the pool needs
        /// at least one row. Init builds a new array, so rows returned earlier are no longer part
        /// of the pool.
        /// </summary>
        internal void CheckSizes(int rows, int fixedcols, int nonfixedcols)
        {
            if (_pool.Length < rows || _pool[0].Cells.Length < fixedcols || _pool[0].CellsNonFixed.Length < nonfixedcols)
            {
                Init(Math.Max(_pool.Length, rows), Math.Max(_pool[0].Cells.Length, fixedcols), Math.Max(_pool[0].CellsNonFixed.Length, nonfixedcols));
            }
        }
    }
}
