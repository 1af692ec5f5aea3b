using System.Text.RegularExpressions;

namespace Pelvirel.Markdown
{
    /// <summary>
    /// Template tokens in markdown, turned into the HTML the template viewer works with.
    /// </summary>
    public static class TemplateTokens
    {
        private static readonly Regex LayoutToken = new Regex(@"\{\{\s*layout\b(?<args>[^}]*)\}\}", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private static readonly Regex LayoutArgument = new Regex(@"\b(?<name>row|column|span)\s*=\s*(?<value>\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Replaces each layout token, written in a heading as {{layout row=0 column=6 span=6}}
        /// (all parts optional), by the hidden marker the page script reads to place the heading
        /// and what follows it in a 12-column grid: row and column count from 0, span is the
        /// width in columns (12 when left out).
        /// </summary>
        public static string RenderTemplateLayoutMarkers(string markdown)
        {
            if (string.IsNullOrEmpty(markdown))
                return markdown;
            return LayoutToken.Replace(markdown, match =>
            {
                string row = "0", column = "0", span = "12";
                foreach (Match argument in LayoutArgument.Matches(match.Groups["args"].Value))
                {
                    switch (argument.Groups["name"].Value.ToLowerInvariant())
                    {
                        case "row": row = argument.Groups["value"].Value; break;
                        case "column": column = argument.Groups["value"].Value; break;
                        default: span = argument.Groups["value"].Value; break;
                    }
                }
                return "<span class=\"fs-layout-marker\" data-fs-row=\"" + row + "\" data-fs-column=\"" + column + "\" data-fs-span=\"" + span + "\"></span>";
            });
        }
    }
}
