/*
 * Describes one query parameter: its name, CLR type and bound value.
 */
using System;

namespace Pelvirel.Data.Linq;

internal class QueryParameter
{
    public string Name { get; set; }
    public Type Type { get; set; }
    public object Value { get; set; }
}
