using System.Globalization;

namespace Pelvirel.Framework.Core.Legacy;

/// <summary>
/// Short string helpers, called directly or through "using static". The same helpers are
/// extension methods in System.SystemExtensions2.
/// </summary>
public static class StringExt
{
    /// <summary>
    /// string.Format in the current culture; without arguments the text is returned as it is.
    /// </summary>
    public static string F(string format, params object[] args)
    {
        if (format == null || args == null || args.Length == 0)
            return format;
        return string.Format(CultureInfo.CurrentCulture, format, args);
    }
}
