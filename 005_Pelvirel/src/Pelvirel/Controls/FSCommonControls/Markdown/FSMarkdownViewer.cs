using System.ComponentModel;
using System.Threading.Tasks;
using Pelvirel.Markdown;

namespace Pelvirel.Controls.FSCommonControls.Markdown
{
    /// <summary>
    /// Shows a markdown text as html in the web view: the text is prepared (PrepareMarkdown), its
    /// attachment links are mapped to the web view's virtual hosts, and the html is navigated to
    /// once the web view is ready.
    /// </summary>
    public class FSMarkdownViewer : FSWebControl
    {
        private string markDownText = "";

        [Category("Pelvirel")]
        [DefaultValue("")]
        public string MarkDownText
        {
            get => markDownText;
            set
            {
                markDownText = value ?? "";
                OnMarkDownTextChanged();
                if (_webBrowser?.CoreWebView2 != null)
                    _ = Navigate();
            }
        }

        /// <summary>
        /// Called when MarkDownText is set, before the new text is shown.
        /// </summary>
        protected virtual void OnMarkDownTextChanged()
        {
        }

        /// <summary>
        /// The markdown as it is rendered; unchanged here.
        /// </summary>
        protected virtual string PrepareMarkdown(string markdown) => markdown;

        /// <summary>
        /// Renders the markdown and shows it.
        /// </summary>
        protected virtual async Task Navigate()
        {
            await _coreWebView2Initialized.Task;
            if (IsWebviewInvalid())
                return;
            var markdown = PrepareMarkdown(MarkDownText);
            var bijlagen = ApplyAttachmentMappings(markdown);
            markdown = MarkDownHtmlformtating.ReplaceBijlagen(markdown, bijlagen.ToArray());
            await NavigateToHtmlAsync(MarkDownHtmlformtating.ConvertMarkdownToHtml(markdown));
        }

        /// <summary>
        /// Whether to show the text as soon as the web view is ready: when there is text.
        /// </summary>
        protected virtual bool ShouldNavigateOnReady() => !string.IsNullOrEmpty(MarkDownText);

        protected override void OnCoreWebView2Ready()
        {
            base.OnCoreWebView2Ready();
            if (ShouldNavigateOnReady())
                _ = Navigate();
        }
    }
}
