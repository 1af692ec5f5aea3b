using System.Text;

namespace Pelvirel.Data.Queries
{
    /// <summary>
    /// Finds the named parameters of a query text, once each, in order of first use. String
    /// literals, quoted names and comments are skipped.
    /// </summary>
    public static class Parameters
    {
        /// <summary>
        /// Parameters of the product's SQL dialect: <c>:name</c>. A double colon is a type cast.
        /// </summary>
        public static IReadOnlyList<Parameter> ParseParameters(string sql)
        {
            return Parse(sql, ':');
        }

        /// <summary>
        /// Parameters of raw PostgreSQL text as the driver takes them: <c>@name</c>.
        /// </summary>
        public static IReadOnlyList<Parameter> ParseRaw(string sql)
        {
            return Parse(sql, '@');
        }

        private static IReadOnlyList<Parameter> Parse(string sql, char marker)
        {
            var result = new List<Parameter>();
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (string.IsNullOrEmpty(sql))
                return result;

            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    // Skip a literal or quoted name up to its closing character; a doubled closing
                    // character is part of the text.
                    char close = c == '[' ? ']' : c;
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == close)
                        {
                            if (i + 1 < sql.Length && sql[i + 1] == close && close != ']')
                            {
                                i += 2;
                                continue;
                            }
                            break;
                        }
                        i++;
                    }
                    i++;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n')
                        i++;
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                }
                else if (c == marker)
                {
                    // "::" (a cast) or "@@" is no parameter.
                    if (i + 1 < sql.Length && sql[i + 1] == marker)
                    {
                        i += 2;
                        continue;
                    }
                    var name = new StringBuilder();
                    int j = i + 1;
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_'))
                        name.Append(sql[j++]);
                    // A parameter name starts with a letter or underscore (":1" is no parameter).
                    if (name.Length > 0 && !char.IsDigit(name[0]) && seen.Add(name.ToString()))
                        result.Add(new Parameter(name.ToString()));
                    i = j;
                }
                else
                {
                    i++;
                }
            }
            return result;
        }
    }
}
