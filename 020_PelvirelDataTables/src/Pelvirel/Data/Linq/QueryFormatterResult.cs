/*
 * Holds generated SQL text together with the parameters to bind to it.
 */
using System.Collections.Generic;

namespace Pelvirel.Data.Linq;

internal class QueryFormatterResult
{
    public string Sql { get; set; }
    public List<QueryParameter> Parameters { get; set; }
}
