/*
 * Serves one table's rows to a virtual grid as a read-only view. Columns come from the table's
 * field structure. Each cell read first moves the table to that row's position in the current
 * order, then fetches the field. The row count is either fixed when the view is built or asked
 * from the table on every call. The edit callbacks throw, and the two exports lock the grid's
 * data, run an exporter behind a progress window and then open the target folder.
 */
using Pelvirel.Ads;
using Pelvirel.Data.Architect.Windows.Forms;
using Pelvirel.Data.Meta;
using Pelvirel.Diagnostics;
using Pelvirel.Windows.Forms.Grid;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Pelvirel.Data.Architect.Model
{
    class SqlDataView : IVirtualDataSource
    {
        private DbTable table;
        private SeltaTroControl grid;
        /// <summary>
        /// When set, GetRowCount returns this value instead of asking the table; null means the
        /// order keys are counted on each call.
        /// </summary>
        private int? orderKeyCount;
        /// <summary>
        /// Copied onto every column style built by GetColStyleInfo as its Persistent flag.
        /// </summary>
        private bool persistentColumns;
        
        internal SqlDataView(DbTable table, SeltaTroControl grid, int? orderKeyCount, bool persistentColumns = false)
        {
            this.table = table;
            this.grid = grid;
            this.orderKeyCount = orderKeyCount;
            this.persistentColumns = persistentColumns;
        }

        public void DefineColumns(ColumnStyleInfoCollection columns)
        {
            // Columns are added in the order GetDBStruct yields fields, and GetCellValue maps grid
            // column colIndex to DBStructCache[colIndex - 1].
            foreach (var field in table.GetDBStruct(false, false))
            {
                // The field type is converted to the common field type, and length and decimals
                // are carried over so GetColStyleInfo can choose a cell type and width.
                columns.Add(this.GetColStyleInfo(new Data.Meta.Field(field.FieldName, Pelvirel.Data.Common.TypeConverter.Convert(field.FieldType))
                {
                    Length = (int)field.FieldLen,
                    Decimals = field.FieldDec
                }));
            }
        }

        /// <summary>
        /// Picks cell type, width and format from the field type; any type not named in the switch
        /// stays Text, eight width units per unit of field length.
        /// </summary>
        private ColumnStyleInfo GetColStyleInfo(Meta.Field f)
        {
            var type = ColumnStyleInfo.Type.Text;
            var width = f.Length * 8;
            string format = null;

            switch (f.Type)
            {
                case Common.DbFieldType.AUTOINC:
                case Common.DbFieldType.INT64:
                    width = 75;
                    type = ColumnStyleInfo.Type.EditBox;
                    break;
                case Common.DbFieldType.DATE:
                    type = ColumnStyleInfo.Type.Date;
                    format = "yyyy-MM-dd";
                    width = 50;
                    break;
                case Common.DbFieldType.DOUBLE:
                    type = ColumnStyleInfo.Type.Double;
                    width = 50;
                    break;
                case Common.DbFieldType.INT32:
                    type = ColumnStyleInfo.Type.Number;
                    width = 50;
                    break;
                case Common.DbFieldType.BOOLEAN:
                    type = ColumnStyleInfo.Type.Boolean;
                    // Boolean width follows the name, not the content: a 5-letter name gives 50.
                    width = f.Name.Length * 10;
                    break;
                case Common.DbFieldType.MEMO:
                    type = ColumnStyleInfo.Type.Text;
                    width = 200;
                    break;
                case Common.DbFieldType.TIME:
                    type = ColumnStyleInfo.Type.Time;
                    width = 50;
                    break;
                case Common.DbFieldType.DATE_TIME:
                case Common.DbFieldType.DATE_TIME_UTC:
                    type = ColumnStyleInfo.Type.DateTime;
                    width = 120;
                    format = "yyyy-MM-dd HH:mm:ss";
                    break;
            }

            // The width is clamped to at least 30, at least ten per name character and at most
            // three quarters of the grid width; e.g. a CHAR field CODE of length 40 gives 320,
            // Max(40, Max(30, 320)) = 320, then Min(300, 320) = 300 on a 400-wide grid.
            var si = new ColumnStyleInfo(f.Name.ToUpper(), type, Math.Min((int)(grid.Width * 0.75), Math.Max(f.Name.Length * 10, Math.Max(30, width))))
            {
                Persistent = persistentColumns
            };

            if (format != null)
            {
                si.Format = format;
            }

            // Only a column named exactly _pkey, compared case-sensitively, is frozen and painted
            // with the header's back colour.
            if (f.Name == "_pkey")
            {
                si.Frozen = f.Name == "_pkey";
                si.BackColor = this.grid.HeaderStyle.BackColor;
            }

            si.ShowZeroValues = true;
            return si;
        }

        /// <summary>
        /// Positions the table on the row by order-key index, then reads the structure entry one
        /// before the grid column index, because grid columns are counted from 1 here.
        /// </summary>
        public object GetCellValue(int rowIndex, int colIndex, StyleInfo style)
        {
            // The table cursor is shared state: every cell read moves it, so no read can assume
            // where a previous one left it.
            this.table.OrderKeyGoto(rowIndex);
            var field = this.table.DBStructCache[colIndex - 1];
            // FieldGet by name reads a field as text, which the PostgreSQL tables refuse for
            // numeric fields: those are read as their own type.
            return field.FieldType is AdsFieldType.Integer or AdsFieldType.ShortInt or AdsFieldType.Long or AdsFieldType.Double
                ? this.table.FieldGet(field) : this.table.FieldGet(field.FieldName);
        }

        public int GetRowCount()
        {
            if (this.orderKeyCount == null)
            {
                return this.table.OrderKeyCount();
            }
            else
            {
                return this.orderKeyCount.Value;
            }
        }

        /// <summary>
        /// The grid row index is handed back unchanged, and GetCellValue uses that same number as
        /// the order-key position.
        /// </summary>
        public int GetRowValue(int rowIndex)
        {
            return rowIndex;
        }

        /// <summary>
        /// The view is read-only: any edit that reaches this source raises NotSupportedException.
        /// </summary>
        public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
        {
            throw new NotSupportedException();
        }

        public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
        {
            throw new NotSupportedException();
        }

        internal void CopyRecords()
        {
            // The grid's selected rows or active row are passed on as row numbers for
            // TableView.CopyRecords.
            var selectedNaturalOrder = grid.SelectedRowsOrActiveRow.Cast<int>().ToList();
            TableView.CopyRecords(table, selectedNaturalOrder);
        }

        public void ExportToAdt(bool append)
        {
            // OverwritePrompt is off when appending, so choosing an existing file raises no
            // warning.
            var dialog = new SaveFileDialog()
            {
                AddExtension = true,
                AutoUpgradeEnabled = true,
                DefaultExt = "adt",
                OverwritePrompt = !append,
                Filter = "adt|*.adt",
                Title = "Export table as…"
            };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // DataLock stays set for the whole export and is cleared in finally, so the grid
                // is unlocked even when the exporter throws.
                grid.DataLock = true;
                try
                {
                    var exporter = Data.Exporting.DbTableToAdt.Create(table, dialog.FileName, append);

                    var progress = new Progress
                    {
                        Text = "Exporting to new table...",
                        ProcessDoneMessage = "Exporting completed.",
                        ProgressLabelFormat = "Exported records: {0}"
                    };

                    // ShowProcess runs the lambda with Main.Instance as owner; the exporter is
                    // passed alongside the lambda.
                    progress.ShowProcess(Main.Instance, exporter, () =>
                    {
                        exporter.Execute();
                    });

                    // Opens the folder that holds the exported file through the shell.
                    Process.Start(Path.GetDirectoryName(dialog.FileName));
                }
                finally
                {
                    grid.DataLock = false;
                }
            }
        }

        /// <summary>
        /// Options come from the Export dialog; the target path is completed and a UTF-8 writer
        /// opened before the exporter is built.
        /// </summary>
        internal void ExportToCsv(bool append)
        {
            var dialog = new Export();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                grid.DataLock = true;
                try
                {
                    var f = dialog.FileName;
                    // A name without an extension gets .csv, e.g. data becomes data.csv.
                    if (!FString.IsSet(Path.GetExtension(f)))
                    {
                        f += ".csv";
                    }

                    // A bare file name with no directory is placed under the temp path, e.g.
                    // data.csv becomes a file in Path.GetTempPath().
                    if (!FString.IsSet(Path.GetDirectoryName(f)))
                    {
                        f = Path.Combine(Path.GetTempPath(), f);
                    }

                    // Append mode adds to the end of an existing file; Create replaces any file
                    // with that name.
                    var file = new FileStream(f, append ? FileMode.Append : FileMode.Create, FileAccess.Write);
                    var writer = new StreamWriter(file, Encoding.UTF8);

                    var exporter = Data.Exporting.DbTableToCsv.Create(table, new[]
                    {
                        new Data.Exporting.CsvWriter(writer, dialog.Separator)
                    });

                    exporter.ColumnHeader = dialog.ColumnHeader;
                    exporter.ExportFieldType = dialog.ExportTypeInfo;
                    exporter.TableName = dialog.TableName;
                    exporter.QuotedTextValues = dialog.QuotedTextValues;

                    var progress = new Progress
                    {
                        Text = "Exporting to new table...",
                        ProcessDoneMessage = "Exporting completed.",
                        ProgressLabelFormat = "Exported records: {0}"
                    };

                    progress.ShowProcess(Main.Instance, exporter, () =>
                    {
                        exporter.Execute();
                        // Flushing before Close makes sure the buffered CSV text is written to the
                        // file.
                        writer.Flush();
                        file.Close();
                    });

                    // Opens the folder of the final path, which is the temp folder for bare names.
                    Process.Start(Path.GetDirectoryName(f));
                }
                finally
                {
                    grid.DataLock = false;
                }
            }
        }
    }
}
