/*
 * Text formats a value can take: RTF, HTML, MarkDown or Templated.
 */
namespace Pelvirel.Markdown;

    public enum TextType
        {
            RTF,
            HTML,
            MarkDown,
            Templated
        }
