/*
 * Base for exporters that hold a data source. VirtualDataSourceToList reads every row into a
 * dictionary keyed by column, and each subclass's Export turns that list into text.
 */
using Pelvirel.Framework.Core;
using Pelvirel.Windows.Forms.Grid;
using System;
using System.Collections.Generic;


namespace Pelvirel.Grid.Export
{
    public abstract class ExportBase
    {
        private IVirtualDataSource virtualDataSource;


        public ExportBase(IVirtualDataSource virtualDataSource)
        {
            this.virtualDataSource = virtualDataSource;
        }

        internal abstract string Export(List<Dictionary<string, object>> data);

        


        /// <summary>
        /// Columns are defined into a fresh collection, and the data source is read with 1-based
        /// row and column indices, hence i + 1 and colIndex + 1. Keys replace spaces and dots with
        /// underscores, so "Prijs incl. BTW" becomes "Prijs_incl__BTW". Two header ids that map to
        /// the same key make Dictionary.Add throw.
        /// </summary>
        internal virtual List<Dictionary<string,object>> VirtualDataSourceToList()
        {
            var list = new List<Dictionary<string, object>>();
            var cols = new ColumnStyleInfoCollection();

            this.virtualDataSource.DefineColumns(cols);


            for (int i = 0; i < this.virtualDataSource.GetRowCount(); i++)
            {
                Dictionary<string, object> dict = new Dictionary<string, object>();

                for (int colIndex = 0; colIndex < cols.Count; colIndex++)
                {
                    var column = cols[colIndex];

                    object value = this.virtualDataSource.GetCellValue(i + 1, colIndex + 1, column.DefaultStyle);


                    dict.Add(column.HeaderId.Replace(" ", "_").Replace(".", "_"), value);
                }

                list.Add(dict);
                
            }

            return list;
        }
    }
}
