/*
 * Checks how ConvertMarkdownToHtml treats fenced blocks tagged FS, in either case. A closed block
 * becomes an open details element whose body is rendered as Markdown, code fences inside it stay
 * code, and an unclosed block is not turned into details.
 */
using Pelvirel.Markdown;
using Xunit;

namespace Pelvirel.Library.Tests;

public class MarkdownTests
{
    [Fact]
    public void FencedFsBlockRendersADetailsElement()
    {
        var html = MarkDownHtmlformtating.ConvertMarkdownToHtml("Intro\n\n```FS\n**intern**\n```\n\nEinde");

        Assert.Contains("<details class=\"fs-markdown-block\" open>", html);
        Assert.Contains("<strong>intern</strong>", html);
        Assert.DoesNotContain("```", html);
    }

    [Fact]
    public void CodeFenceInsideAnFsBlockStaysCode()
    {
        var html = MarkDownHtmlformtating.ConvertMarkdownToHtml("```fs\n```sql\nselect 1\n```\n```");

        Assert.Contains("<details", html);
        Assert.Contains("<code class=\"language-sql\">select 1", html);
    }

    [Fact]
    public void BlankLineInCodeInsideAnFsBlockKeepsTheCodeWhole()
    {
        // The blank line between the two statements must not end the inner code block, which would
        // turn select 2 into a paragraph.
        var html = MarkDownHtmlformtating.ConvertMarkdownToHtml("```FS\n```sql\nselect 1\n\nselect 2\n```\n```");

        Assert.DoesNotContain("<p>select 2", html);
        Assert.Contains("select 2\n</code></pre>", html);
    }

    [Fact]
    public void UnclosedFsBlockIsLeftAsCode()
    {
        var html = MarkDownHtmlformtating.ConvertMarkdownToHtml("```FS\ntekst");

        Assert.DoesNotContain("<details", html);
        Assert.Contains("tekst", html);
    }
}
