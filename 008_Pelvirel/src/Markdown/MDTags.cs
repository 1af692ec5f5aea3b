/*
 * Markdown delimiter constants: inline code, bold and italic open and close with the same mark,
 * while each fenced block opens with three backticks plus a language label and closes with three
 * plain backticks.
 */
namespace Pelvirel.Markdown;

public static class MDTags
    {
    public const string InlineCodeStart = "`";
    public const string InlineCodeEnd = "`";
    public const string BoldStart = "**";
    public const string BoldEnd = "**";
    public const string ItalicStart = "_";
    public const string ItalicEnd = "_";
    public const string CodeSQLStart = "```sql";
    public const string CodeSQLEnd = "```";
    public const string CodeCsharpStart = "```csharp";
    public const string CodeCsharpEnd = "```";
    public const string FSStart = "```FS";
    public const string FSEnd = "```";
    }
