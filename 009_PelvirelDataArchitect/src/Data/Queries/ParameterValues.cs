using System.Globalization;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Queries
{
    /// <summary>
    /// The values the user gave for the parameters of a query: per parameter a type and the value
    /// as typed. The typed value is what the query is given.
    /// </summary>
    public class ParameterValues
    {
        private static readonly string[] DateFormats = { "yyyy-MM-dd" };
        private static readonly string[] TimeFormats = { "HH:mm:ss", "HH:mm" };
        private static readonly string[] DateTimeFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd" };

        private readonly Dictionary<string, DbFieldType> types = new(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> texts = new(StringComparer.OrdinalIgnoreCase);

        public static ParameterValues Empty => new ParameterValues(new Parameter[0], null);

        /// <summary>
        /// Values for <paramref name="parameters"/>; a parameter that <paramref name="previous"/>
        /// has keeps its type and value from there.
        /// </summary>
        public ParameterValues(IEnumerable<Parameter> parameters, ParameterValues previous)
        {
            Parameters = parameters.ToList();
            foreach (var p in Parameters)
            {
                types[p.Name] = p.Type;
                if (previous != null && previous.types.TryGetValue(p.Name, out var type))
                {
                    types[p.Name] = type;
                    p.Type = type;
                    if (previous.texts.TryGetValue(p.Name, out var text))
                        texts[p.Name] = text;
                }
            }
        }

        public IReadOnlyList<Parameter> Parameters { get; }

        public DbFieldType GetType(string name)
        {
            return types.TryGetValue(name, out var type) ? type : DbFieldType.Unknown;
        }

        public string GetAsString(string name)
        {
            return texts.TryGetValue(name, out var text) ? text : null;
        }

        public void Set(string name, DbFieldType type)
        {
            types[name] = type;
            var p = Parameters.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            if (p != null)
                p.Type = type;
        }

        public void Set(string name, string value)
        {
            if (value == null)
                texts.Remove(name);
            else
                texts[name] = value;
        }

        /// <summary>
        /// True while some parameter has no value, or a value that its type cannot read.
        /// </summary>
        public bool IsMissingValues()
        {
            return Parameters.Any(p => Get(p.Name) == null);
        }

        /// <summary>
        /// The value of a parameter as its type reads it, or null when it has none or cannot be
        /// read. Without a type the text is given as it is.
        /// </summary>
        public object Get(string name)
        {
            var text = GetAsString(name);
            if (text == null)
                return null;
            var inv = CultureInfo.InvariantCulture;
            switch (GetType(name))
            {
                case DbFieldType.Date:
                case DbFieldType.CompactDate:
                    return DateTime.TryParseExact(text, DateFormats, inv, DateTimeStyles.None, out var d) ? d : null;
                case DbFieldType.TimeStamp:
                case DbFieldType.ModTime:
                    return DateTime.TryParseExact(text, DateTimeFormats, inv, DateTimeStyles.None, out var dt) ? dt : null;
                case DbFieldType.Time:
                    return DateTime.TryParseExact(text, TimeFormats, inv, DateTimeStyles.None, out var t) ? t.TimeOfDay : null;
                case DbFieldType.Double:
                case DbFieldType.Numeric:
                case DbFieldType.CurDouble:
                case DbFieldType.Money:
                    return double.TryParse(text, NumberStyles.Float, inv, out var dbl) ? dbl : null;
                case DbFieldType.Integer:
                case DbFieldType.AutoInc:
                    return int.TryParse(text, NumberStyles.Integer, inv, out var i) ? i : null;
                case DbFieldType.ShortInt:
                    return short.TryParse(text, NumberStyles.Integer, inv, out var s) ? s : null;
                case DbFieldType.Long:
                    return long.TryParse(text, NumberStyles.Integer, inv, out var l) ? l : null;
                case DbFieldType.Logical:
                    return bool.TryParse(text, out var b) ? b : null;
                default:
                    return text;
            }
        }
    }
}
