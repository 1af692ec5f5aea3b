/*
 * Creates cell models by reflection and keeps one per CellType, so all cells sharing a CellType
 * share a single model whose Cell and CellInfo are rebound on each request.
 */
using System;
using System.Collections;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Factory for CellModels, caches model types based on the cell's style.
    /// </summary>
    public class CellModelFactory
    {
        private Hashtable cache = new Hashtable();

        public CellModelFactory()
        {
        }

        public virtual CellModel GetCellModel(GridControl grid, GridCell cell, StyleInfo style)
        {
            // Cell bounds are empty here, so CellInfo location and size are zero for models
            // fetched this way.
            return GetCellModel(grid, new GridCellInfo(cell, new System.Drawing.Point(), new System.Drawing.Rectangle(), style), style);
        }

        public virtual CellModel GetCellModel(GridControl grid, GridCellInfo cellInfo, StyleInfo style)
        {
            CellModel model = (CellModel)cache[style.CellType];

            // The class name is built from CellType (CheckBox gives
            // Pelvirel.Windows.Forms.Grid.CheckBoxCellModel) and needs a GridControl constructor;
            // the first caller's grid stays with the cached model.
            if (model == null)
            {
                // create and cache
                model = (CellModel)Type.GetType("Pelvirel.Windows.Forms.Grid." + style.CellType + "CellModel").GetConstructor(new Type[] { Type.GetType("Pelvirel.Windows.Forms.Grid.GridControl") }).Invoke(new object[] { grid });
                cache.Add(style.CellType, model);
            }

            model.Cell = cellInfo.Cell;
            model.CellInfo = cellInfo;
            return model;
        }
    }
}
