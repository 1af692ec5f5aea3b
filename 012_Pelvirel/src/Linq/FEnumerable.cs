using System.Collections.Generic;
using System.Linq;

namespace Pelvirel.Linq;

public static class FEnumerable
{
    /// <summary>
    /// Any() that takes null as empty.
    /// </summary>
    public static bool FSAny<T>(this IEnumerable<T> source) => source != null && source.Any();
}
