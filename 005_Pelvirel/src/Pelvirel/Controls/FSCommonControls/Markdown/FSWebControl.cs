/*
 * Hosts a WebView2 browser inside a WinForms user control and gives derived classes a way to show
 * HTML, run scripts and react to page messages. InitializeHttpView builds the browser (on Load
 * unless ManualInitialize is set), and adding it to Controls starts CoreWebView2 creation; the
 * completion handler then settles a shared TaskCompletionSource. NavigateToHtmlAsync,
 * ExecuteScriptSafeAsync and the navigation handler await that task before touching the browser.
 * User clicks are sent out to folders, links or Explorer rather than navigated in place. Page
 * messages drive parent scrolling and double-click events. Dark mode is applied both to the
 * control colours and to the loaded page through injected scripts.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Pelvirel.Controls.DarkMode;
using Pelvirel.Diagnostics;
using static Pelvirel.Markdown.MarkDownHtmlformtating;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Pelvirel.Controls.Properties;
using Process = System.Diagnostics.Process;

namespace Pelvirel.Controls.FSCommonControls.Markdown
{
    public class FSWebControl : UserControl, IDarkModeAware
    {
        /// <summary>
        /// Win32 SendMessage, used only by RaiseParentScroll to post a synthetic wheel message to
        /// the parent window.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern nint SendMessage(nint hWnd, int msg, nint wParam, nint lParam);

        #region Events

        /// <summary>
        /// Declaring an event with the inherited name hides Control.MouseWheel; the constructor
        /// subscribes to the base event and re-raises it through this one.
        /// </summary>
        [Category("Pelvirel")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public event MouseEventHandler? MouseWheel;

        /// <summary>
        /// Receives the document scroll height read by the page script, always greater than zero
        /// and different from the previous value within one notification round.
        /// </summary>
        public delegate void ContentResizedEventHandler(int height);

        [Category("Pelvirel")]
        public event ContentResizedEventHandler? ContentResized;

        #endregion

        #region Instance Fields

        /// <summary>
        /// Captured in the constructor right after InitializeComponent, so it starts as the
        /// designer height of 213.
        /// </summary>
        private int _baseHeight;
        private bool _manualInitialize;

        /// <summary>Gets or sets a value indicating whether WebView2 will be initialized manually instead of on load</summary>
        /// <value>When not defined WebView2 will be automatically initialized.</value>
        [Category("Pelvirel")]
        [DefaultValue(false)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(true)]
        [Bindable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool ManualInitialize { get => _manualInitialize; [param: AllowNull] set => _manualInitialize = value; }

        #endregion

        /// <summary>
        /// Null until InitializeHttpView runs and again after DisposeWebBrowser; IsWebviewInvalid
        /// is the check other members use before calling into it.
        /// </summary>
        protected Microsoft.Web.WebView2.WinForms.WebView2? _webBrowser;
        private IAttachmentsResolver? _attachmentResolver;
        /// <summary>
        /// Holds the hosts from the last ApplyAttachmentMappings call so TryOpenAttachmentFolder
        /// can map a clicked virtual-host URI back to a disk folder.
        /// </summary>
        private List<AttachmentHost> _attachmentHosts = new();
        /// <summary>
        /// Completes with true on successful CoreWebView2 creation, faults with
        /// InvalidOperationException on failure, and completes with false in DisposeWebBrowser;
        /// InitializeHttpView replaces it when it has already completed so new awaiters wait for
        /// the new browser.
        /// </summary>
        protected TaskCompletionSource<bool> _coreWebView2Initialized = new();
        private IContainer components = null!;
        private System.Windows.Forms.Control? _messageHost = null;
        private bool _darkModeEnabled;
        private bool _hasDarkModeMemento;
        private Color _originalBackColor;

        /// <summary>
        /// Removes the style element added by EnableDarkModeScript and forces the light colour
        /// scheme on the page.
        /// </summary>
        private const string DisableDarkModeScript = """

                                                     (() => {
                                                         document.getElementById('fs-dark-mode-theme')?.remove();
                                                         document.documentElement.style.colorScheme = 'light';
                                                     })();
                                                     """;

        /// <summary>
        /// Reuses the style element with the fixed id if present, so applying dark mode repeatedly
        /// rewrites one element instead of adding more.
        /// </summary>
        private const string EnableDarkModeScript = """

                                                    (() => {
                                                        const id = 'fs-dark-mode-theme';
                                                        let style = document.getElementById(id);
                                                        if (!style) {
                                                            style = document.createElement('style');
                                                            style.id = id;
                                                            document.head.appendChild(style);
                                                        }
                                                        document.documentElement.style.colorScheme = 'dark';
                                                        style.textContent = `
                                                            :root { color-scheme: dark; }
                                                            html, body {
                                                                background-color: #1e1e1e !important;
                                                                color: #e4e4e4 !important;
                                                            }
                                                            ::selection { background-color: #3a2e5c; color: #e4e4e4; }
                                                            ::-webkit-scrollbar { width: 12px; height: 12px; }
                                                            ::-webkit-scrollbar-track { background: #1e1e1e; }
                                                            ::-webkit-scrollbar-thumb { background: #4b4b52; border: 3px solid #1e1e1e; }
                                                            ::-webkit-scrollbar-thumb:hover { background: #62626a; }
                                                        `;
                                                    })();
                                                    """;

        #region Ctor
        public FSWebControl()
        {
            InitializeComponent();
            // Set base height
            _baseHeight = Height;

            // Forward wheel events to subscribers of the public event
            base.MouseWheel += FSWebControl_MouseWheel;
        }

        /// <summary>
        /// Exposes the resolver set by SetHostNameFolderMappingResolver to derived classes; null
        /// until that method is called.
        /// </summary>
        protected IAttachmentsResolver? AttachmentResolver => _attachmentResolver;

        public void SetHostNameFolderMappingResolver(IAttachmentsResolver resolver)
        {
            _attachmentResolver = resolver;
        }

        /// <summary>
        /// Resolves the attachment hosts in the markdown text, maps each host name to its folder in
        /// CoreWebView2 and returns the markdown-to-HTTP link pairs to substitute. Hosts are
        /// cleared first so a later click cannot match a host from an earlier document.
        /// </summary>
        protected List<Bijlagen> ApplyAttachmentMappings(string sourceText)
        {
            _attachmentHosts.Clear();
            var bijlagen = new List<Bijlagen>();
            // Without a resolver or a created CoreWebView2 no mapping can be registered, so an
            // empty list is returned and no hosts are remembered.
            if (_attachmentResolver == null || _webBrowser?.CoreWebView2 == null)
                return bijlagen;

            _attachmentHosts = _attachmentResolver.Resolve(sourceText).ToList();
            foreach (var host in _attachmentHosts)
            {
                // A host whose folder is missing gets no mapping and contributes no links, but it
                // stays in _attachmentHosts.
                if (!Path.Exists(host.Mapping))
                    continue;

                _webBrowser.CoreWebView2.SetVirtualHostNameToFolderMapping(host.Hostname, host.Mapping, CoreWebView2HostResourceAccessKind.DenyCors);

                foreach (var link in host.Links)
                {
                    // Spaces become %20 so a path such as "my file.pdf" forms a valid URL in the
                    // generated HTML.
                    bijlagen.Add(new Bijlagen(link.markdownLink, link.httpLink.Replace(" ", "%20")));
                }
            }

            return bijlagen;
        }
        #endregion


        /// <summary>
        /// Waits for CoreWebView2 before navigating; if creation failed, the awaited task rethrows
        /// its InvalidOperationException to the caller.
        /// </summary>
        protected async Task NavigateToHtmlAsync(string htmlContent)
        {
            if (_webBrowser == null)
                return;

            // The browser may have been disposed while waiting, so validity is checked again
            // afterwards.
            await _coreWebView2Initialized.Task;
            if (IsWebviewInvalid()) return;

            _webBrowser.NavigateToString(htmlContent ?? string.Empty);
        }

        /// <summary>
        /// Returns the script result as JSON text, or an empty string when there is no browser, it
        /// became invalid, or the call throws InvalidOperationException.
        /// </summary>
        protected async Task<string> ExecuteScriptSafeAsync(string script)
        {
            if (_webBrowser == null)
                return string.Empty;

            await _coreWebView2Initialized.Task;
            if (IsWebviewInvalid())
                return string.Empty;

            try
            {
                return await _webBrowser.CoreWebView2.ExecuteScriptAsync(script) ?? string.Empty;
            }
            catch (InvalidOperationException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Creates the WebView2 only once; a second call while a browser exists does nothing.
        /// </summary>
        public void InitializeHttpView()
        {
            if (_webBrowser is not null)
                return;

            if (_coreWebView2Initialized.Task.IsCompleted)
                _coreWebView2Initialized = new();

            SuspendLayout();
            _webBrowser = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)_webBrowser).BeginInit();

            _webBrowser.AllowExternalDrop = true;
            _webBrowser.CreationProperties = null!;
            // Uses the dark or white background from the start so the area behind the page matches
            // the current mode before content renders.
            _webBrowser.DefaultBackgroundColor = _darkModeEnabled ? DarkModeColors.Background : System.Drawing.Color.White;
            _webBrowser.Dock = DockStyle.Fill;
            _webBrowser.Location = new System.Drawing.Point(0, 0);
            _webBrowser.Name = "webBrowser";

            _webBrowser.Size = new System.Drawing.Size(Width, Height);
            _webBrowser.TabIndex = 0;
            _webBrowser.ZoomFactor = 1D;
            _webBrowser.CoreWebView2InitializationCompleted += _webBrowser_CoreWebView2InitializationCompleted;
            _webBrowser.NavigationStarting += webBrowser_NavigationStarting;
            _webBrowser.NavigationCompleted += _webBrowser_NavigationCompleted;
            _webBrowser.WebMessageReceived += _webBrowser_WebMessageReceived;
            _webBrowser.MouseDoubleClick += _webBrowser_MouseDoubleClick;

            // Adding the browser raises ControlAdded, whose handler calls EnsureCoreWebView2Async;
            // that in turn fires CoreWebView2InitializationCompleted.
            Controls.Add(_webBrowser);
            ((System.ComponentModel.ISupportInitialize)_webBrowser).EndInit();

            ResumeLayout(false);
        }

        /// <summary>
        /// Detaches every handler attached in InitializeHttpView before disposal, then releases
        /// pending awaiters with false; they then see a null browser and return early.
        /// </summary>
        protected void DisposeWebBrowser()
        {
            if (_webBrowser == null)
                return;

            _webBrowser.CoreWebView2InitializationCompleted -= _webBrowser_CoreWebView2InitializationCompleted;
            _webBrowser.NavigationStarting -= webBrowser_NavigationStarting;
            _webBrowser.NavigationCompleted -= _webBrowser_NavigationCompleted;
            _webBrowser.WebMessageReceived -= _webBrowser_WebMessageReceived;
            _webBrowser.MouseDoubleClick -= _webBrowser_MouseDoubleClick;

            Controls.Remove(_webBrowser);
            _webBrowser.Dispose();
            _webBrowser = null;
            _coreWebView2Initialized.TrySetResult(false);
        }

        protected void RemoveMessage()
        {
            if (_messageHost is not null)
            {
                SuspendLayout();
                Controls.Remove(_messageHost);
                _messageHost.Dispose();
                _messageHost = null;

                ResumeLayout(false);
            }
        }


        /// <summary>
        /// Replaces any current message with a label inset 5 pixels on each side, anchored to all
        /// edges; at the default 493 by 213 size the label is 483 by 203 at (5,5).
        /// </summary>
        protected void SetMessage(string message)
        {
            SuspendLayout();

            RemoveMessage();

            _messageHost = new System.Windows.Forms.FSLabel
            {
                Text = message,
                Location = new System.Drawing.Point(5, 5),
                Size = new System.Drawing.Size(Width - 10, Height - 10),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            Controls.Add(_messageHost);
            
            ResumeLayout(false);
        }

        /// <summary>
        /// On failure, faults the shared task and shows the failure resource text; on success,
        /// completes it, removes the loading message, matches the profile colour scheme to dark
        /// mode, enables web messages and calls the derived hook.
        /// </summary>
        private void _webBrowser_CoreWebView2InitializationCompleted(object? sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            if (!e.IsSuccess || _webBrowser == null || _webBrowser.CoreWebView2 is null)
            {
                _coreWebView2Initialized.TrySetException(new InvalidOperationException("CoreWebView2 initialization failed."));
                SetMessage(Resources.Mislukt___probeer_opnieuw);
                return;
            }

            _coreWebView2Initialized.TrySetResult(true);
            RemoveMessage();
            _webBrowser.CoreWebView2.Profile.PreferredColorScheme = _darkModeEnabled
                ? CoreWebView2PreferredColorScheme.Dark
                : CoreWebView2PreferredColorScheme.Light;
            _webBrowser.CoreWebView2.Settings.IsWebMessageEnabled = true;
            OnCoreWebView2Ready();
        }

        protected virtual void OnCoreWebView2Ready()
        {
        }

        private void _webBrowser_MouseDoubleClick(object? sender, MouseEventArgs e)
        {
            OnMouseDoubleClick(e);
        }

        private void FSWebControl_MouseWheel(object? sender, MouseEventArgs e)
        {
            MouseWheel?.Invoke(sender, e);
        }

        /// <summary>
        /// Shows the loading text first; it stays until the initialization handler removes or
        /// replaces it, so with ManualInitialize set it remains until InitializeHttpView is called.
        /// </summary>
        private void FSWebControl_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            SetMessage(Resources.Laden);

            if (!_manualInitialize)
            {
                InitializeHttpView();
            }
        }

        /// <summary>
        /// Only a WebView2 child triggers CoreWebView2 creation; COMException from that call is
        /// caught and ignored.
        /// </summary>
        private async void FSWebControl_ControlAdded(object? sender, ControlEventArgs e)
        {
            if (DesignMode)
                return;

            var control = e.Control;
            if (control is Microsoft.Web.WebView2.WinForms.WebView2 wb)
            {
                try
                {
                    await wb.EnsureCoreWebView2Async(null, null);
                }

                catch (COMException)
                {
                }
            }
        }

        /// <summary>
        /// Navigations that are not user-initiated load in the control; every user-initiated one is
        /// cancelled and either opens an attachment folder or is passed to OpenLink.
        /// </summary>
        private async void webBrowser_NavigationStarting(object? sender, CoreWebView2NavigationStartingEventArgs e)
        {
            if (e.Uri == null || e.Uri == "about:blank") return;
            if (IsWebviewInvalid()) return;
            if (!e.IsUserInitiated) return;
            if (TryOpenAttachmentFolder(e.Uri))
            {
                e.Cancel = true;
                return;
            }

            Pelvirel.Diagnostics.Process.OpenLink(e.Uri.ToString());
            e.Cancel = true;
        }

        /// <summary>
        /// Maps a clicked virtual-host URI to a disk folder: with a mapping of C:\Docs and a URI
        /// path of /sub%20dir/a.pdf, the target is C:\Docs\sub dir\a.pdf; if that file exists its
        /// directory C:\Docs\sub dir opens, otherwise an existing directory at the target opens,
        /// else the mapping root.
        /// </summary>
        private bool TryOpenAttachmentFolder(string uri)
        {
            if (_attachmentHosts is null || _attachmentHosts.Count == 0)
                return false;

            if (!Uri.TryCreate(uri, UriKind.Absolute, out var parsed))
                return false;

            // Host names are compared case-insensitively, matching how URI hosts are normalised.
            var matchingHost = _attachmentHosts.FirstOrDefault(m => string.Equals(m.Hostname, parsed.Host, StringComparison.OrdinalIgnoreCase));
            if (matchingHost is null)
                return false;

            var relativePath = Uri.UnescapeDataString(parsed.AbsolutePath.TrimStart('/').Replace('/', '\\'));
            var targetPath = Path.Combine(matchingHost.Mapping, relativePath);
            var targetFolder = matchingHost.Mapping;

            if (File.Exists(targetPath))
            {
                targetFolder = Path.GetDirectoryName(targetPath) ?? matchingHost.Mapping;
            }
            else if (Directory.Exists(targetPath))
            {
                targetFolder = targetPath;
            }

            // Returns false when the resolved folder does not exist, so the caller falls back to
            // opening the URI as a link.
            if (!string.IsNullOrWhiteSpace(targetFolder) && Directory.Exists(targetFolder))
            {
                Pelvirel.Diagnostics.Process.OpenFolder(targetFolder);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Each new document loses the injected dark-mode style, so the colour mode is re-applied
        /// before the derived hook runs; height is measured only when someone listens to
        /// ContentResized.
        /// </summary>
        private async void _webBrowser_NavigationCompleted(object? sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            await _coreWebView2Initialized.Task;
            if (IsWebviewInvalid())
                return;

            await ApplyWebContentColorModeAsync();
            await OnNavigationCompletedAsync();

            if (ContentResized is null)
                return;

            await NotifyContentResizedAsync();
        }

        /// <summary>Runs after the initial navigation finishes (page fully loaded).</summary>
        protected virtual Task OnNavigationCompletedAsync() => Task.CompletedTask;

        /// <summary>
        /// The first switch to dark mode stores the current BackColor once; switching back restores
        /// it, or uses SystemColors.Control if dark mode was never enabled.
        /// </summary>
        public void ApplyDarkMode(bool darkMode)
        {
            _darkModeEnabled = darkMode;
            
            // Store original state only once for proper restoration
            if (darkMode && !_hasDarkModeMemento)
            {
                _originalBackColor = BackColor;
                _hasDarkModeMemento = true;
            }
            
            BackColor = darkMode ? DarkModeColors.Background : (_hasDarkModeMemento ? _originalBackColor : SystemColors.Control);

            if (_webBrowser is null)
                return;

            _webBrowser.DefaultBackgroundColor = darkMode ? DarkModeColors.Background : System.Drawing.Color.White;

            // Before CoreWebView2 exists, the initialization handler applies the colour scheme
            // from _darkModeEnabled instead.
            if (_webBrowser.CoreWebView2 is null)
                return;

            _webBrowser.CoreWebView2.Profile.PreferredColorScheme = darkMode ? CoreWebView2PreferredColorScheme.Dark : CoreWebView2PreferredColorScheme.Light;
            // The script runs without being awaited, since this method is synchronous.
            _ = ApplyWebContentColorModeAsync();
        }

        private Task ApplyWebContentColorModeAsync()
        {
            return ExecuteScriptSafeAsync(_darkModeEnabled ? EnableDarkModeScript : DisableDarkModeScript);
        }

        /// <summary>
        /// Measures the height up to three times, about 0, 150 and 650 ms after the call, since
        /// layout can keep changing after load. Readings of 400, 400 and 520 raise ContentResized
        /// with 400 and then 520; zero readings are skipped.
        /// </summary>
        private async Task NotifyContentResizedAsync()
        {
            int[] delays = [0, 150, 500];
            int lastHeight = -1;

            foreach (var delay in delays)
            {
                if (delay > 0)
                    await Task.Delay(delay);

                var height = await TryGetDocumentHeightAsync();
                if (height <= 0 || height == lastHeight)
                    continue;

                lastHeight = height;
                ContentResized?.Invoke(height);
            }
        }

        /// <summary>
        /// ExecuteScriptAsync returns the number as JSON text such as 742; quotes are trimmed too
        /// so a string result still parses, and any failure gives 0.
        /// </summary>
        private async Task<int> TryGetDocumentHeightAsync()
        {
            if (IsWebviewInvalid())
                return 0;

            try
            {
                var scriptResult = await _webBrowser.CoreWebView2.ExecuteScriptAsync("Math.max(document.body ? document.body.scrollHeight : 0, document.documentElement ? document.documentElement.scrollHeight : 0);");
                if (string.IsNullOrWhiteSpace(scriptResult))
                    return 0;

                var numeric = scriptResult.Trim().Trim('\"');
                if (int.TryParse(numeric, out var parsed))
                    return parsed;
            }
            catch (InvalidOperationException)
            {
                // Navigation disposed while awaiting script execution.
            }

            return 0;
        }

        /// <summary>
        /// When this returns false the compiler treats _webBrowser as non-null, so callers can use
        /// it without further checks.
        /// </summary>
        [MemberNotNullWhen(false, nameof(_webBrowser))]
        protected bool IsWebviewInvalid()
        {
            return _webBrowser is null || _webBrowser.IsDisposed || _webBrowser.Disposing || _webBrowser.CoreWebView2 is null;
        }


        /// <summary>
        /// The wheel delta goes in the high word of wParam, so 120 becomes 120 &lt;&lt; 16; lParam,
        /// the cursor position, is left at zero.
        /// </summary>
        private void RaiseParentScroll(int deltaY)
        {
            if (Parent is not null)
            {
                const int WM_MOUSEWHEEL = 0x020A;
                int wheelDelta = deltaY << 16;
                SendMessage(Parent.Handle, WM_MOUSEWHEEL, wheelDelta, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Checks run in order: scrollLimit, then doubleClick, then the fileclick: prefix; only
        /// messages matching none reach OnWebMessageReceived.
        /// </summary>
        private void _webBrowser_WebMessageReceived(object? sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            var message = e.TryGetWebMessageAsString();

            // Scroll-limit message from HTML
            if (message.Contains("\"type\":\"scrollLimit\""))
            {
                var deltaY = ExtractDeltaY(message);
                // The sign is flipped because browser deltaY is positive when scrolling down,
                // while a positive wheel delta means rolling forward.
                RaiseParentScroll(-deltaY);
            }
            // Double-click message from HTML
            else if (message.Contains("\"type\":\"doubleClick\""))
            {
                // Raises a synthetic left-button double click with two clicks at position (0,0).
                OnMouseDoubleClick(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            }
            // File open message from HTML
            else if (message.StartsWith("fileclick:"))
            {
                var path = message.Substring("fileclick:".Length);
                HandleFileClick(path);
            }
            else
            {
                OnWebMessageReceived(message);
            }
        }

        /// <summary>
        /// Handles WebMessageReceived events not recognized by the base class.
        /// Override in derived classes to process custom message types.
        /// </summary>
        protected virtual void OnWebMessageReceived(string message)
        {
        }
        /// <summary>
        /// Opens Explorer with the clicked item selected, after turning a file URI or slash path
        /// into a backslash path and decoding percent escapes.
        /// </summary>
        private void HandleFileClick(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                return;

            // Strip existing file:// prefix if present
            if (path.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                path = new Uri(path).LocalPath;
            }

            // Normalize slashes to backslashes
            path = path.Replace('/', '\\');

            // Decode any percent-encoded characters
            path = Uri.UnescapeDataString(path);
            // A local path on a known drive is dropped when it does not exist; UNC paths and paths
            // on other roots skip this existence check.
            if (Path.IsPathRooted(path) && !path.StartsWith(@"\\") &&
                Directory.GetLogicalDrives().Any(drive =>
                    path.StartsWith(drive, StringComparison.OrdinalIgnoreCase)) &&
                !Path.Exists(path))
            {
                return;
            }

            // The path is wrapped in double quotes in the Explorer argument, so a path that
            // contains one is not opened.
            if (path.Contains('"'))
                return;

            Process.Start("explorer.exe", $"/select,\"{path}\"");
        }


        /// <summary>
        /// Expects no whitespace around the colon: "deltaY":-40 gives -40, and a missing key gives
        /// 0.
        /// </summary>
        private int ExtractDeltaY(string message)
        {
            var match = Regex.Match(message, @"""deltaY"":(-?\d+)");
            return match.Success ? int.Parse(match.Groups[1].Value) : 0;
        }

        /// <summary>
        /// Extracts a value from a simple JSON string supported by HTML→C# bridge messages.
        /// Assumes clean JSON like {"type":"click","value":"hello"}.
        /// </summary>
        protected static string ExtractJsonString(string message, string key)
        {
            // Allows whitespace around the colon; with key value and message
            // {"type":"click","value":"hello"} the result is hello, and the value ends at the next
            // double quote.
            var match = Regex.Match(
                message,
                $"\"{Regex.Escape(key)}\"\\s*:\\s*\"([^\"]*)\"");

            return match.Success ? match.Groups[1].Value : string.Empty;
        }
        /// <summary>
        /// The browser is torn down before base disposal, so its handlers are detached and any
        /// awaiters of the initialization task are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeWebBrowser();
                _messageHost?.Dispose();
                _messageHost = null;
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // FSWebControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "FSWebControl";
            Size = new System.Drawing.Size(493, 213);
            Load += FSWebControl_Load;
            ControlAdded += FSWebControl_ControlAdded;
            ResumeLayout(false);
        }
    }
}
