/*
 * Turns a WinForms form into a custom-framed window: WndProc removes the standard non-client
 * frame, and its own caption strip of title label, minimize, maximize and close buttons stands in
 * for it. WndProc answers hit-tests through HitTestNCA, so edges, corners and the top strip still
 * resize, drag and open the system menu. Activation changes flow from WM_NCACTIVATE into
 * isFormActive, which then drives the border colour, the logo's enabled state and the title
 * colour. The caption buttons post WM_SYSCOMMAND messages back to the same WndProc. That path
 * records the normal bounds before a maximize and reapplies them on restore.
 */
using Pelvirel.Controls.DarkMode;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Properties;
using Pelvirel.Data.Architect.Windows.NonClient.Native;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WinApi;
using static WinApi.User;
using User = WinApi.User;

namespace Pelvirel.Data.Architect.Windows.NonClient
{
    using Resources = Pelvirel.Data.Architect.Properties.Resources;

    public class BorderlessForm : Form
    {
        private const int SC_MINIMIZE = 0xF020;
        private const int SC_MAXIMIZE = 0xF030;
        private const int SC_RESTORE = 0xF120;
        private const int SM_CXFRAME = 32;
        private const int SM_CYFRAME = 33;
        private const int SM_CXPADDEDBORDER = 92;
        private const int WVR_VALIDRECTS = 0x0400;
        /// <summary>
        /// Pixels taken off the height of FixedDialog forms. GetPreferredSize and the first
        /// WM_ACTIVATE both subtract it, so the two stay consistent.
        /// </summary>
        private const int CaptionHeightCorrection = 37;

        /// <summary>
        /// Set on the first WM_ACTIVATE so the FixedDialog height correction happens once, not on
        /// every activation.
        /// </summary>
        private bool heightCorrected = false;
        /// <summary>
        /// Bounds saved by the WM_SYSCOMMAND handler while the window is Normal; a later SC_RESTORE
        /// reapplies only its Width and Height.
        /// </summary>
        private Rectangle _normalSize;
        protected Rectangle FormSizeNormal
        {
            get { return _normalSize; }
            set { _normalSize = value; }
        }
        /// <summary>
        /// Updated from WM_NCACTIVATE's wParam and read by PaintBorder and ApplyTitleTheme to pick
        /// active or inactive colours.
        /// </summary>
        private bool isFormActive = true;
        protected PictureBoxNonClient Logo { get; set; }
        protected Color ActiveBorderColor { get; set; } = SystemColors.ActiveBorder;
        protected Color InactiveBorderColor { get; set; } = SystemColors.InactiveBorder;

        public BorderlessForm()
        {
            // ResizeRedraw makes every resize invalidate the whole form, so OnPaint redraws the
            // one-pixel border at the new edges.
            SetStyle(ControlStyles.ResizeRedraw, true);
            InitializeComponent();
            Icon = Resources.data_architect;
            btnAppClose.FlatAppearance.MouseOverBackColor = AppColors.Red;
        }

        [DefaultValue(true)]
        public new bool MinimizeBox
        {
            get { return base.MinimizeBox ; }
            set
            {
                base.MinimizeBox = value;
                // Keeps the caption button in step with the Form flag, since the standard frame
                // that would show the native box is gone.
                btnAppMinimize.Visible = value;
            }
        }

        [DefaultValue(true)]
        public bool Closable
        {
            get { return btnAppClose.Visible; }
            // Only hides the caption button; Close() and other close paths are not blocked by this
            // flag.
            set {  btnAppClose.Visible = value; }
        }

        [DefaultValue(null)]
        public string PrefixText
        {
            get { return title.PrefixText; }
            set { title.PrefixText = value; }
        }

        [DefaultValue(true)]
        public new bool MaximizeBox
        {
            get { return base.MaximizeBox; }
            set {
                base.MaximizeBox = value;
                btnAppMaximize.Visible = value;
            }
        }

        internal void MaximizeWindow()
        {
            // Posted rather than applied directly, so WndProc's WM_SYSCOMMAND case records the
            // normal bounds before the window maximizes.
            User.PostMessage(Handle, (uint)WM.SYSCOMMAND, new IntPtr(SC_MAXIMIZE), new IntPtr(0));
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size sz = base.GetPreferredSize(proposedSize);
            if (FormBorderStyle == FormBorderStyle.FixedDialog)
            {
                // Matches the one-time height reduction done on WM_ACTIVATE, so layout sizing
                // agrees with the height the dialog actually gets.
                return new Size(sz.Width, sz.Height - CaptionHeightCorrection);
            }
            return sz;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                WindowsTheme.Apply(this);
            }
        }

        internal void ApplyTitleTheme()
        {
            bool dark = DarkModeThemeApplier.IsDarkModeEnabled;
            // Four cases: dark mode uses primary or secondary text colours, light mode uses black
            // or dark gray, chosen by whether the window is active.
            title.ForeColor = dark
                ? (isFormActive ? DarkModeColors.TextPrimary : DarkModeColors.TextSecondary)
                : (isFormActive ? Color.Black : Color.DarkGray);
            Invalidate();
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The icon is switched on only after the first show; the constructor sets Icon but
            // does not change ShowIcon.
            ShowIcon = true;
        }

        protected override void WndProc(ref Message m)
        {
            // The designer gets default handling, so the custom frame logic never runs at design
            // time.
            if (DesignMode)
            {
                base.WndProc(ref m);
                return;
            }

            bool callOriginal = true;

            var msg = (WM)m.Msg;

            switch (msg)
            {
                case WM.ACTIVATE:
                    WinApi.Geometry.Margins margins = new WinApi.Geometry.Margins(1, 1, 1, 1);
                    // Extends the DWM frame one pixel into the client area on every activation,
                    // which lets DWM keep composing the window edge although the client area
                    // covers the whole window.
                    DWM.DwmExtendFrameIntoClientArea(m.HWnd, ref margins);

                    if (FormBorderStyle == FormBorderStyle.FixedDialog && !heightCorrected)
                    {
                        heightCorrected = true;
                        Height = Height - CaptionHeightCorrection;
                    }
                    break;

                case WM.CREATE:
                    WinApi.Geometry.Rectangle rc;
                    User.GetWindowRect(m.HWnd, out rc);
                    // inform the application of the frame change
                    User.SetWindowPos(m.HWnd,
                         IntPtr.Zero,
                         rc.Left, rc.Top, rc.Width, rc.Height,
                         User.WindowPositionFlags.SWP_DRAWFRAME);
                    break;

                case WM.NCCALCSIZE:
                    // With wParam zero, returning 0 without calling the base leaves the client
                    // rectangle equal to the proposed window rectangle, so no standard frame is
                    // reserved.
                    if (m.WParam == IntPtr.Zero)
                    {
                        var r = (WinApi.Geometry.Rectangle)Marshal.PtrToStructure(m.LParam,
                                typeof(WinApi.Geometry.Rectangle));
                        m.Result = IntPtr.Zero;
                        callOriginal = false;
                    }
                    else
                    {
                        var info = (User.NCCALCSIZE_PARAMS)Marshal.PtrToStructure(m.LParam,
                                typeof(User.NCCALCSIZE_PARAMS));
                        // A maximized window extends past the monitor edges by the frame
                        // thickness. Shrinking the client rectangle keeps the content on screen:
                        // with frame 4 and padded border 4, each side moves in by 4 + 4 - 1 = 7
                        // pixels.
                        if (MinMaxState == FormWindowState.Maximized)
                        {
                            // Adjust (shrink) the client rectangle to accommodate the border:
                            int frameThicknessX = Native.NativeMethods.GetSystemMetrics(SM_CXFRAME);
                            int frameThicknessY = Native.NativeMethods.GetSystemMetrics(SM_CYFRAME);
                            int cxPaddedBorder = Native.NativeMethods.GetSystemMetrics(SM_CXPADDEDBORDER);
                            int bx = frameThicknessX + cxPaddedBorder - 1;
                            int by = frameThicknessY + cxPaddedBorder - 1;
                            info.rect0.Left += bx;
                            info.rect0.Top += by;
                            info.rect0.Bottom -= by;
                            info.rect0.Right -= bx;
                        }
                        // Copying the client rectangle into the second rect and returning
                        // WVR_VALIDRECTS tells Windows which area stays valid while resizing.
                        info.rect1 = info.rect0;
                        Marshal.StructureToPtr(info, m.LParam, false);
                        m.Result = new IntPtr(WVR_VALIDRECTS);

                        callOriginal = false;
                    }
                    break;
                case WM.NCHITTEST:
                    // The base handler is skipped, so HitTestNCA alone decides which parts of the
                    // window drag, resize, or count as client.
                    m.Result = (IntPtr)((int)HitTestNCA(m.HWnd, m.WParam, m.LParam));
                    callOriginal = false;
                    break;
                case WM.NCACTIVATE:
                    // The base handler still runs afterwards, because callOriginal stays true for
                    // this message.
                    isFormActive = m.WParam != IntPtr.Zero;
                    PaintBorder();
                    if (Logo != null)
                    {
                        Logo.Enabled = isFormActive;
                    }
                    if (title != null)
                    {
                        ApplyTitleTheme();
                    }
                    break;
                case WM.SYSCOMMAND:
                    uint SCmd;
                    // Reading through the pointer-sized width avoids ToInt32 overflowing on 64-bit
                    // when upper bits are set; the cast to uint keeps the low 32 bits.
                    if (IntPtr.Size == 4) // 32-bit platform
                    {
                        SCmd = (uint)m.WParam.ToInt32();
                    }
                    else
                    {       // 64-bit platform
                        SCmd = (uint)m.WParam.ToInt64();
                    }
                    // Win32 reserves the low four bits of the command value, so they are masked
                    // off before comparing with the SC_ constants.
                    var sc = SCmd & (0xFFF0);
                    if (sc == SC_RESTORE)
                    {
                        if (!_normalSize.IsEmpty)
                        {
                            Height = _normalSize.Height;
                            Width = _normalSize.Width;
                        }
                    }
                    else if (WindowState == FormWindowState.Normal)
                    {
                        // Every other system command issued while Normal (maximize, minimize,
                        // move) first snapshots the current bounds for a later restore.
                        _normalSize = new System.Drawing.Rectangle(Left, Top, Width, Height);
                    }
                    break;
            }
            if (callOriginal)
            {
                base.WndProc(ref m);
            }
        }

        public FormWindowState MinMaxState
        {
            get
            {
                // Reads the live GWL_STYLE bits, WS_MAXIMIZE then WS_MINIMIZE, from the native
                // window, independent of the WinForms WindowState property.
                int style = Native.NativeMethods.GetWindowLong(Handle, -16);
                if ((style & 0x01000000) > 0)
                {
                    return FormWindowState.Maximized;
                }
                else if ((style & 0x20000000) > 0)
                {
                    return FormWindowState.Minimized;
                }
                return FormWindowState.Normal;
            }
        }

        private void PaintBorder()
        {
            // Uses CreateGraphics so it can also draw outside a paint cycle, as the WM_NCACTIVATE
            // handler does. The rectangle lands in the one-pixel form Padding.
            var g = CreateGraphics();

            Pen p = null;
            if (!isFormActive)
            {
                p = new Pen(InactiveBorderColor);
            }
            else
            {
                p = new Pen(ActiveBorderColor);
            }
            g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);

            g.Dispose();
            p?.Dispose();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintBorder();
        }

        private User.HitTestResult HitTestNCA(IntPtr hWnd, IntPtr wParam, IntPtr lParam)
        {
            // The screen point in lParam is converted to client coordinates, so the tests below
            // compare against 0..Width and 0..Height.
            var vPoint = User.GetPoint(lParam);
            vPoint = PointToClient(vPoint);
            var vPadding = 3;
            var vBorderTest = 1;
            var vCaptionTest = 1;

            // vBorderTest picks the matrix row (0 top, 1 caption, 2 client, 3 bottom) and
            // vCaptionTest the column (0 left, 1 middle, 2 right). A point ranges up to 10 pixels
            // outside the form and counts as an edge within 3 pixels inside.
            if (vPoint.X >= 0 && vPoint.X < Width && vPoint.Y >= 0 && vPoint.Y < Height)
            {
                vBorderTest = 2; // default to client, unless otherwise
                vCaptionTest = 1; // default to not-on-caption, unless otherwise
            }
            if (vPoint.Y > -10 && vPoint.Y < vPadding)
            {
                vBorderTest = 0;
            }
            if (vPoint.X > -10 && vPoint.X < vPadding)
            {
                vCaptionTest = 0;
            }
            if (vPoint.Y > Height - vPadding && vPoint.Y < Height + 10)
            {
                vBorderTest = 3;
            }
            if (vPoint.X > Width - vPadding && vPoint.X < Width + 10)
            {
                vCaptionTest = 2;
            }
            // The y band 3..29 overrides the side-edge tests: at (1,10) the column first becomes 0
            // but is reset to 1, giving HTCAPTION rather than HTLEFT.
            if (vPoint.Y >= 3 && vPoint.Y < 30)
            {
                vBorderTest = 1;
                vCaptionTest = 1;
            }
            // A 20-pixel square at the bottom-right gives a larger grip: on a 450x216 form,
            // (440,210) yields row 3, column 2, HTBOTTOMRIGHT.
            if (vPoint.Y > Height - 20 && vPoint.Y < Height + 10 && vPoint.X > Width - 20 && vPoint.X < Width + 10)
            {
                vBorderTest = 3;
                vCaptionTest = 2;
            }

            HitTestResult ret;

            // When maximized, the top strip (row 0) becomes caption and the caption band passes
            // through the matrix to HTCAPTION. Every other cell, including the client cell,
            // returns HTNOWHERE, so no edge resizing applies.
            if (WindowState == FormWindowState.Maximized)
            {
                Rectangle rc = new Rectangle(0, 0, 32, 32);
                if (rc.Contains(vPoint))
                {
                    return HitTestResult.HTSYSMENU;
                }
                if (vBorderTest == 0)
                {
                    return HitTestResult.HTCAPTION;
                }
                else if (vBorderTest != 1 || vCaptionTest != 1)
                {
                    return HitTestResult.HTNOWHERE;
                }
            }
            else
            {
                // In the normal state the icon square is inset by the 3-pixel edge band, so the
                // top-left corner still resizes.
                Rectangle rc = new Rectangle(3, 3, 29, 29);
                if (rc.Contains(vPoint))
                {
                    return HitTestResult.HTSYSMENU;
                }
            }
            User.HitTestResult[,] matrix =
            {
                { HitTestResult.HTTOPLEFT, HitTestResult.HTTOP, HitTestResult.HTTOPRIGHT },
                { HitTestResult.HTLEFT, HitTestResult.HTCAPTION, HitTestResult.HTRIGHT },
                { HitTestResult.HTLEFT, HitTestResult.HTCLIENT, HitTestResult.HTRIGHT },
                { HitTestResult.HTBOTTOMLEFT, HitTestResult.HTBOTTOM, HitTestResult.HTBOTTOMRIGHT }
            };

            ret = matrix[vBorderTest, vCaptionTest];

            // Fixed dialogs keep only the caption drag; all edge and corner results collapse to
            // client, which prevents resizing.
            if (this.FormBorderStyle == FormBorderStyle.FixedDialog && ret != HitTestResult.HTCAPTION)
            {
                ret = HitTestResult.HTCLIENT;
            }
            return ret;
        }

        protected void ForceUpdatePaint()
        {
            // Update paints any pending invalid region at once instead of waiting for the message
            // loop, for the form and each caption control.
            Update();
            title.Update();
            btnAppClose.Update();
            btnAppMaximize.Update();
            btnAppMinimize.Update();
            Logo?.Update();
        }

        private void btnAppMinimize_Click(object sender, EventArgs e)
        {
            User.PostMessage(Handle, (uint)WM.SYSCOMMAND, new IntPtr(SC_MINIMIZE), new IntPtr(0));
        }

        private void btnAppMaximize_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                // Goes through WM_SYSCOMMAND so WndProc reapplies the saved normal size.
                User.PostMessage(Handle, (uint)WM.SYSCOMMAND, new IntPtr(SC_RESTORE),
new IntPtr(0));
            }
            else
            {
                MaximizeWindow();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (WindowState == FormWindowState.Maximized)
            {
                // The button image tracks the state after every resize, including maximize or
                // restore triggered outside the caption buttons.
                btnAppMaximize.Image = Resources.icons8_Normalize_Window_24;
            }
            else
            {
                btnAppMaximize.Image = Resources.icons8_Maximize_Window_24;
            }
        }

        private void btnAppClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The caption label mirrors Text, since the native title bar that would show it is
            // gone.
            title.Text = Text;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            caption = new NonClient.NonClientTesting.PanelNonClient();
            captionButtons = new FlowLayoutPanel();
            btnAppMinimize = new CaptionButton();
            btnAppMaximize = new CaptionButton();
            btnAppClose = new CaptionButton();
            title =  new LabelNonClient();
            caption.SuspendLayout();
            captionButtons.SuspendLayout();
            SuspendLayout();
            caption.Controls.Add(captionButtons);
            caption.Controls.Add(title);
            caption.Dock = DockStyle.Top;
            caption.Location = new Point(1, 1);
            caption.Margin = new Padding(0, 0, 0, 0);
            caption.Name = "caption";
            caption.Size = new Size(448, 30);
            caption.TabIndex = 0;
            captionButtons.AutoSize = true;
            captionButtons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            captionButtons.Controls.Add(btnAppMinimize);
            captionButtons.Controls.Add(btnAppMaximize);
            captionButtons.Controls.Add(btnAppClose);
            captionButtons.Dock = DockStyle.Right;
            captionButtons.Location = new Point(313, 0);
            captionButtons.Margin = new Padding(0, 0, 0, 0);
            captionButtons.Name = "captionButtons";
            captionButtons.Size = new Size(135, 30);
            captionButtons.TabIndex = 5;
            captionButtons.WrapContents = false;
            btnAppMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAppMinimize.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            btnAppMinimize.FlatAppearance.BorderSize = 0;
            btnAppMinimize.FlatStyle = FlatStyle.Flat;
            btnAppMinimize.Image = Resources.icons8_Minimize_Window_24;
            btnAppMinimize.Location = new Point(0, 0);
            btnAppMinimize.Margin = new Padding(0, 0, 0, 0);
            btnAppMinimize.Name = "btnAppMinimize";
            btnAppMinimize.Size = new Size(45, 30);
            btnAppMinimize.TabIndex = 4;
            btnAppMinimize.TabStop = false;
            btnAppMinimize.UseVisualStyleBackColor = true;
            btnAppMinimize.Click += btnAppMinimize_Click;
            btnAppMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAppMaximize.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            btnAppMaximize.FlatAppearance.BorderSize = 0;
            btnAppMaximize.FlatStyle = FlatStyle.Flat;
            btnAppMaximize.Image = Resources.icons8_Maximize_Window_24;
            btnAppMaximize.Glyph = CaptionButton.CaptionGlyph.Maximize;
            btnAppMaximize.Location = new Point(45, 0);
            btnAppMaximize.Margin = new Padding(0, 0, 0, 0);
            btnAppMaximize.Name = "btnAppMaximize";
            btnAppMaximize.Size = new Size(45, 30);
            btnAppMaximize.TabIndex = 3;
            btnAppMaximize.TabStop = false;
            btnAppMaximize.UseVisualStyleBackColor = true;
            btnAppMaximize.Click += btnAppMaximize_Click;
            btnAppClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAppClose.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            btnAppClose.FlatAppearance.BorderSize = 0;
            btnAppClose.FlatStyle = FlatStyle.Flat;
            btnAppClose.Image = Resources.icons8_Close_Window_24;
            btnAppClose.Glyph = CaptionButton.CaptionGlyph.Close;
            btnAppClose.Location = new Point(90, 0);
            btnAppClose.Margin = new Padding(0, 0, 0, 0);
            btnAppClose.Name = "btnAppClose";
            btnAppClose.Size = new Size(45, 30);
            btnAppClose.TabIndex = 2;
            btnAppClose.TabStop = false;
            btnAppClose.UseVisualStyleBackColor = true;
            btnAppClose.Click += btnAppClose_Click;
            title.AutoEllipsis = true;
            title.Dock = DockStyle.Fill;
            title.Font = new Font("Segoe UI", 9.75F);
            title.Location = new Point(0, 0);
            title.Name = "title";
            title.Size = new Size(448, 30);
            title.TabIndex = 1;
            title.Text = "Pelvirel Data Architect";
            title.TextAlign = ContentAlignment.MiddleCenter;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(450, 186);
            Controls.Add(caption);
            Name = "BorderlessForm";
            Padding = new Padding(1);
            Text = "BorderlessForm";
            caption.ResumeLayout(false);
            caption.PerformLayout();
            captionButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components;
        private CaptionButton btnAppClose;
        private CaptionButton btnAppMaximize;
        private CaptionButton btnAppMinimize;
        protected internal LabelNonClient title;
        protected internal NonClient.NonClientTesting.PanelNonClient caption;
        protected internal FlowLayoutPanel captionButtons;
    }
}
