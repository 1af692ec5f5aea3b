namespace Pelvirel.Controls.FSCommonControls.Markdown
{
    /// <summary>
    /// A virtual host name the web view maps to a folder of attachments, with the links of the
    /// markdown text that point into it: markdownLink as written, httpLink as served.
    /// </summary>
    public class AttachmentHost
    {
        public string Hostname { get; set; }
        public string Mapping { get; set; }
        public List<(string markdownLink, string httpLink)> Links { get; set; } = new List<(string markdownLink, string httpLink)>();
    }

    /// <summary>
    /// Finds the attachments a markdown text links to and the folders that hold them.
    /// </summary>
    public interface IAttachmentsResolver
    {
        IEnumerable<AttachmentHost> Resolve(string sourceText);
    }
}
