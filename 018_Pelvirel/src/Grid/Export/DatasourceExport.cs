/*
 * Picks an exporter from ExportType and returns the data source as text. Onbekend, and any value
 * the switch does not handle, give an empty string. JSON flattens the rows with JsonExport and
 * then serializes them.
 */
using Pelvirel.Windows.Forms.Grid;
using System.Collections.Generic;
using System.Text.Json;

namespace Pelvirel.Grid.Export
{
    public class DatasourceExport
    {
        private IVirtualDataSource virtualDataSource;
        private ExportType exportType;
        

        public enum ExportType
        {
            Onbekend,
            JSON
        }

        public DatasourceExport(IVirtualDataSource dataSource, ExportType exportType)
        {
            this.virtualDataSource = dataSource;
            this.exportType = exportType;
        }

        public string Export()
        {
            switch(this.exportType)
            {
                case ExportType.Onbekend:
                    return "";
                case ExportType.JSON:
                    {
                        JsonExport export = new JsonExport(this.virtualDataSource);

                        List<Dictionary<string, object>> data = export.VirtualDataSourceToList();

                        return export.Export(data);
                    }
            }

            return "";
        }
    }
}
