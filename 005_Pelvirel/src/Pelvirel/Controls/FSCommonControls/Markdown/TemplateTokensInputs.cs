/*
 * Renders template tokens as inputs with one regex pass over the markdown. The Token regex finds
 * each {{...}} whose body does not start with "layout" (in any case). The Condition regex then
 * decides the kind of token: a condition body becomes an empty marker span, and any other body
 * goes to RenderField. RenderField splits the body into label, kind and options and builds the
 * html for that kind. Attr encodes every value that lands in an attribute.
 */
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Pelvirel.Markdown
{
    /// <summary>
    /// TemplateTokens.RenderTokensAsInputs: the fields of a template, written as tokens in its
    /// markdown, turned into the inputs FSTemplateWebControl's page script reads (data-fs-token,
    /// data-fs-required, the rich memo, the file and markdown buttons, the condition markers).
    /// A token is {{Label}} (a text field), {{Label*}} (required) or {{Label:kind}} with kind
    /// memo, datum, getal, ja/nee, keuze=a|b, lijst=a|b, bestand or foto; {{als Label}} or
    /// {{als Label=a|b}} in a heading shows that section only when the field is Ja or one of the
    /// values. Layout tokens are left for RenderTemplateLayoutMarkers.
    /// </summary>
    public static class TemplateTokensInputs
    {
        private static readonly Regex Token = new Regex(@"\{\{\s*(?!layout\b)(?<body>[^{}]+?)\s*\}\}", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private static readonly Regex Condition = new Regex(@"^als\s+(?<field>[^=]+?)\s*(=\s*(?<values>.*))?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// A C# extension block: RenderTokensAsInputs is called as a static member of
        /// TemplateTokens.
        /// </summary>
        extension(TemplateTokens)
        {
            public static string RenderTokensAsInputs(string markdown)
            {
                if (string.IsNullOrEmpty(markdown))
                    return markdown;
                // Only fields raise this counter, not conditions, so ids run fs-field-1,
                // fs-field-2… in the order the fields appear. The counter is local, so each call
                // starts again at 1.
                int fieldNumber = 0;
                return Token.Replace(markdown, match =>
                {
                    string body = match.Groups["body"].Value.Trim();
                    var condition = Condition.Match(body);
                    // Without "=", the values group is empty, so {{als Label}} writes
                    // data-fs-condition-values="".
                    if (condition.Success)
                        return "<span class=\"fs-condition-marker\" data-fs-condition-field=\"" + Attr(condition.Groups["field"].Value.Trim())
                            + "\" data-fs-condition-values=\"" + Attr(condition.Groups["values"].Value.Trim()) + "\"></span>";
                    return RenderField(body, "fs-field-" + (++fieldNumber));
                });
            }
        }

        private static string RenderField(string body, string id)
        {
            string label = body, kind = "tekst", options = "";
            // The body is split at the first colon and the kind at its first "=". For example
            // "Kleur*:keuze= rood | blauw |" gives label "Kleur", required, kind "keuze" and
            // options "rood" and "blauw"; the empty last option is dropped by Split.
            int colon = body.IndexOf(':');
            if (colon >= 0)
            {
                label = body.Substring(0, colon).Trim();
                kind = body.Substring(colon + 1).Trim();
            }
            int equals = kind.IndexOf('=');
            if (equals >= 0)
            {
                options = kind.Substring(equals + 1);
                kind = kind.Substring(0, equals).Trim();
            }
            // The "*" is checked after the colon split, so it belongs to the label part, as in
            // {{Naam*:datum}}.
            bool required = label.EndsWith("*");
            label = label.TrimEnd('*').Trim();
            string common = " id=\"" + id + "\" data-fs-token=\"" + Attr(label) + "\"" + (required ? " required" : "");

            // Kinds are compared lower-cased, so "Datum" and "DATUM" both give a date input. An
            // unknown kind falls back to a text input.
            switch (kind.ToLowerInvariant())
            {
                case "memo":
                    var memo = new StringBuilder("<span class=\"fs-richmemo\">");
                    foreach (var (md, text) in new[] { ("bold", "B"), ("italic", "I"), ("ul", "•"), ("ol", "1."), ("csharp", "C#"), ("sql", "SQL"), ("fs", "FS") })
                        memo.Append("<button type=\"button\" class=\"fs-md-btn\" data-md=\"" + md + "\" data-target=\"" + id + "\">" + text + "</button>");
                    // The id and token sit on the contenteditable span, not on the wrapper. A span
                    // takes no required attribute, so it gets data-fs-required instead.
                    memo.Append("<span class=\"fs-richmemo-input\" contenteditable=\"true\" id=\"" + id + "\" data-fs-token=\"" + Attr(label) + "\""
                        + (required ? " data-fs-required=\"1\"" : "") + "></span></span>");
                    return memo.ToString();
                case "datum":
                    return "<input type=\"date\"" + common + ">";
                case "getal":
                    return "<input type=\"number\"" + common + ">";
                case "ja/nee":
                    return "<input type=\"checkbox\"" + common + ">";
                case "keuze":
                    var radio = new StringBuilder();
                    // Every radio shares name=id, so they form one group, and each radio carries
                    // the token and required. The radios have no id of their own.
                    foreach (var option in Split(options))
                        radio.Append("<label><input type=\"radio\" name=\"" + id + "\" value=\"" + Attr(option) + "\" data-fs-token=\"" + Attr(label) + "\""
                            + (required ? " required" : "") + "> " + WebUtility.HtmlEncode(option) + "</label> ");
                    return radio.ToString().TrimEnd();
                case "lijst":
                    // The empty first option leaves a new list with nothing chosen.
                    var select = new StringBuilder("<select" + common + "><option value=\"\"></option>");
                    foreach (var option in Split(options))
                        select.Append("<option value=\"" + Attr(option) + "\">" + WebUtility.HtmlEncode(option) + "</option>");
                    return select.Append("</select>").ToString();
                case "bestand":
                case "foto":
                    // The text box is read-only, so a value comes through the file button. Its
                    // data-kind tells the script whether a file or a photo is wanted.
                    return "<input type=\"text\" readonly" + common + "><button type=\"button\" class=\"fs-file-pick\" data-target=\"" + id
                        + "\" data-kind=\"" + kind.ToLowerInvariant() + "\">…</button>";
                default:
                    return "<input type=\"text\"" + common + ">";
            }
        }

        private static IEnumerable<string> Split(string options) =>
            options.Split('|').Select(o => o.Trim()).Where(o => o.Length > 0);

        /// <summary>
        /// HtmlEncode also encodes quotes, so a quote in a label or option cannot close the
        /// double-quoted attribute. Null becomes "".
        /// </summary>
        private static string Attr(string value) => WebUtility.HtmlEncode(value ?? "");
    }
}
