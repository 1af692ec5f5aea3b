/*
 * Serializes the exported row list as indented JSON with Json.NET, one object per row whose
 * property names are the dictionary keys.
 */
using Pelvirel.Framework.Core;
using Pelvirel.Windows.Forms.Grid;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text.Json;

namespace Pelvirel.Grid.Export
{
    public class JsonExport : ExportBase
    {
        public JsonExport(IVirtualDataSource virtualDataSource) : base(virtualDataSource)
        {

        }

        internal override string Export(List<Dictionary<string, object>> data)
        {
            return JsonConvert.SerializeObject(data, Formatting.Indented);
        }
    }
}
