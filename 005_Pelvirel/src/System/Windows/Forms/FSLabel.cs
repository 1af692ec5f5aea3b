/*
 * Extends the WinForms Label with theme-aware colours, dark-mode overrides, F1 help and
 * ini-settings hooks, optional clipboard preservation on double-click, and static helpers that
 * recolour controls across forms. The colour setters record whether the assigned value exactly
 * matches one of two fixed ARGB values. The getters then return the current GlobalSettings colour
 * for that tag unless GeenThemeColors is set, and a dark-mode override, when present, beats both.
 * UpdateKleur1 walks every open form through GetAll and repaints tagged controls so they pick up
 * changed global colours. UpdateRainbow walks the active form and gives supported controls a
 * colour derived from their screen position and a tick count.
 */
using Pelvirel;
using ValraTro;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
    public class FSLabel : Label, IHelp, IIniFunctions
    {
        /// <summary>
        /// Created on the first InsertIntoLabelText call and reused for every later call.
        /// </summary>
        private LabelStringInserter labelStringInserter;

        /// <summary>
        /// Tags recorded by the BackColor and ForeColor setters; the getters use them to swap in
        /// the current GlobalSettings colour.
        /// </summary>
        private PelvirelKleuren BackColorKleur;
        private PelvirelKleuren ForeColorKleur;
        /// <summary>
        /// When non-null, these win over both the tag lookup and GeenThemeColors in the colour
        /// getters; they are set only through SetDarkModeColorOverrides.
        /// </summary>
        private Color? darkModeBackColorOverride;
        private Color? darkModeForeColorOverride;

        /// <summary>
        /// Uniek ID gebruikt voor de F1 help texten.
        /// Gebruik Rechtermuisknop > reset voor een Nieuwe ID
        /// </summary>
        [Category("Pelvirel - F1")]
        [Description(
        "Uniek ID gebruikt voor de F1 help texten.\r\n" +
        "Gebruik Rechtermuisknop > reset voor een Nieuwe ID")]
        [ObsoleteAttribute("Wordt verwijderd na hergeneratie van de UI")]
        [Browsable(false)]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }

        /// <summary>
        /// IetsHeelAnders must stay the first member: HeeftFSKleuren compares the tags against 0,
        /// so its value 0 is what means "no theme tag".
        /// </summary>
        public enum PelvirelKleuren
        {
            IetsHeelAnders,
            Paars,
            Groen
        }

        public FSLabel()
        {
            
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // For a top-docked label the text change only repaints, and base.OnTextChanged is
            // skipped, so TextChanged subscribers and the base label's own text-change handling
            // are not reached for such labels.
            if (this.Dock == DockStyle.Top)
            {
                // Microsoft's onzin voorkomen.
                Invalidate();
                return;
            }

            base.OnTextChanged(e);
        }

        /// <summary>
        /// When true, ThemeForeColor and ThemeBackColor return the plain base colours and ignore
        /// the recorded tags; UpdateRainbow sets it on every FSLabel it recolours.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool GeenThemeColors { get; set; } = false;

        /// <summary>
        /// This and the following redeclarations only pass values through to the base control. They
        /// exist to attach Localizable(false) and serialization attributes, so the designer writes
        /// these values as ordinary properties rather than per-culture resources.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string AccessibleDescription
        {
            get => base.AccessibleDescription;
            set => base.AccessibleDescription = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string AccessibleName
        {
            get => base.AccessibleName;
            set => base.AccessibleName = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override AnchorStyles Anchor
        {
            get => base.Anchor;
            set => base.Anchor = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override bool AutoSize
        {
            get => base.AutoSize;
            set => base.AutoSize = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override DockStyle Dock
        {
            get => base.Dock;
            set => base.Dock = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            get => base.Enabled;
            set => base.Enabled = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font
        {
            get => base.Font;
            [param: AllowNull]
            set => base.Font = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Image? Image
        {
            get => base.Image;
            set => base.Image = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new ContentAlignment ImageAlign
        {
            get => base.ImageAlign;
            set => base.ImageAlign = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int ImageIndex
        {
            get => base.ImageIndex;
            set => base.ImageIndex = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new ImeMode ImeMode
        {
            get => base.ImeMode;
            set => base.ImeMode = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Point Location
        {
            get => base.Location;
            set => base.Location = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override RightToLeft RightToLeft
        {
            get => base.RightToLeft;
            set => base.RightToLeft = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Size Size
        {
            get => base.Size;
            set => base.Size = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int TabIndex
        {
            get => base.TabIndex;
            set => base.TabIndex = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override ContentAlignment TextAlign
        {
            get => base.TextAlign;
            set => base.TextAlign = value;
        }
        
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Visible
        {
            get => base.Visible;
            set => base.Visible = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => base.Text;
            [param: AllowNull]
            set => base.Text = value;
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Color ForeColor
        {
            // Example: after ForeColor is set to a colour whose ToArgb() is -12638590, the tag is
            // Paars, and this returns whatever GlobalSettings.NavigatorKnopKleur2 holds at read
            // time, unless a dark-mode override is set.
            get => darkModeForeColorOverride ?? ThemeForeColor;
            set
            {
                // The tag is taken from the assigned value each time, so assigning any
                // non-matching colour clears a previous theme tag back to IetsHeelAnders.
                ForeColorKleur = GetPelvirelKleurType(value);
                base.ForeColor = value;
            }

        }


        /// <summary>
        /// Returned de Pelvirel thema kleur of de standaard kleur
        /// </summary>
        /// <returns></returns>
        public static Color GetThemeColor(PelvirelKleuren pelvirelKleur, Color defaultColor)
        {
            // Paars maps to NavigatorKnopKleur2 and Groen to NavigatorKnopKleur1; any other value,
            // including IetsHeelAnders, falls back to the caller's colour.
            switch (pelvirelKleur)
            {
                case PelvirelKleuren.Paars:
                    return GlobalSettings.NavigatorKnopKleur2;
                case PelvirelKleuren.Groen:
                    return GlobalSettings.NavigatorKnopKleur1;
                default:
                    return defaultColor;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Color BackColor
        {
            get => darkModeBackColorOverride ?? ThemeBackColor;
            set
            {
                // Same tagging as ForeColor: an exact ARGB match ties the back colour to a
                // GlobalSettings colour that is re-read on every get.
                BackColorKleur = GetPelvirelKleurType(value);
                base.BackColor = value;
            }
        }

        internal Color ThemeForeColor => GeenThemeColors ? base.ForeColor : GetThemeColor(ForeColorKleur, base.ForeColor);

        internal Color ThemeBackColor => GeenThemeColors ? base.BackColor : GetThemeColor(BackColorKleur, base.BackColor);

        /// <summary>
        /// Passing null for either argument removes that override so the getter falls back to the
        /// theme or plain colour; Invalidate makes the label repaint with the new values.
        /// </summary>
        internal void SetDarkModeColorOverrides(Color? backColor, Color? foreColor)
        {
            darkModeBackColorOverride = backColor;
            darkModeForeColorOverride = foreColor;
            Invalidate();
        }

        internal static PelvirelKleuren GetPelvirelKleurType(Color value)
        {
            // Matching uses the full ARGB integer, alpha included, so a colour that differs only
            // in alpha does not get a tag.
            switch (value.ToArgb())
            {
                case -12638590:
                    return PelvirelKleuren.Paars;
                case -12355044:
                    return PelvirelKleuren.Groen;
                default:
                    return PelvirelKleuren.IetsHeelAnders;
            }
        }
        #region Help functies

        [Localizable(true)]
        [DefaultValue(null!)]
        [Category("Pelvirel - F1")]
        public string? HelpTekst { get; set; }

        public void ShowHelpButton(bool visible)
        {
            ShowHelpButtonService.ShowHideHelpButton(this, visible);
        }

        [DefaultValue(null!)]
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public object? HelpButtonCtrl { get; set; }

        #endregion Help functies

        #region GetIniSettingsCtrl

        [DefaultValue(null!)]
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public Func<IIniSettingsCtrl>? GetIniSettingsCtrl { get; set; }

        /// <summary>
        /// Stores the delegate and subscribes the right-click handler; Dispose removes that
        /// subscription.
        /// </summary>
        public void SetIniSettingMouseUp(Func<IIniSettingsCtrl>?  func)
        {
            GetIniSettingsCtrl = func;
            MouseUp += FSButton_MouseUp;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                MouseUp -= FSButton_MouseUp;
            }
            base.Dispose(disposing);
        }

        private void FSButton_MouseUp(object? sender, MouseEventArgs e)
        {
#pragma warning disable CS0618 // Type or member is obsolete
            // Only a right-button release opens the window, and only while a delegate is assigned;
            // the delegate itself is not invoked here, and the window receives this label.
            if (e.Button == MouseButtons.Right && GetIniSettingsCtrl != null)
            {
                Pelvirel.Controls.GlobalSettings.ShowIniSettingsWindow!(this);

            }
#pragma warning restore CS0618 // Type or member is obsolete
        }

        #endregion GetIniSettingsCtrl

        public void InsertIntoLabelText(params string[] text)
        {
            // Lazy creation ties one inserter to this label for its lifetime.
            if (labelStringInserter == null)
            {
                labelStringInserter = new LabelStringInserter(this);
            }

            labelStringInserter.InsertText(text);
        }

        /// <summary>
        /// Pas labels aan met rainbow kleuren
        /// </summary>
        /// <param name="ticks"></param>
        public static void UpdateRainbow(long ticks)
        {

            // With no active form, the call does nothing.
            if (Form.ActiveForm == null) return;

            foreach (Control ctrl in GetAll(Form.ActiveForm))
            {

                // Controls for which WouldBeVisible returns false are skipped, so hidden controls
                // keep their colours.
                if (!ctrl.WouldBeVisible())
                    continue;


                Point location = GetParentScreenLocation(ctrl);
                // Point.Empty is the skip signal from GetParentScreenLocation (no parent, or not
                // wholly on its screen); a control sitting exactly at screen origin is skipped
                // too.
                if (location == Point.Empty)
                {
                    continue;
                }


                // Cases are tested in order and the first match wins; FSLabel derives from Label,
                // so its case must come before the general Label case.
                switch (ctrl)
                {
                    case FSLabel fsLabel:
                        // Setting GeenThemeColors first makes ThemeForeColor return the raw
                        // rainbow colour even if it happens to match a tagged ARGB value; a
                        // dark-mode override still wins in the getter.
                        fsLabel.GeenThemeColors = true;
                        fsLabel.ForeColor = GetRainbowColor(ticks, location);
                        fsLabel.Refresh();
                        break;
                    case Label standardLabel:
                        standardLabel.ForeColor = GetRainbowColor(ticks, location);
                        standardLabel.Refresh();
                        break;
                    case FSCheckBox fsCheckBox:
#pragma warning disable CA1416 // Validate platform compatibility: WinForms
                        // A System flat style leaves drawing to the operating system, so the
                        // control is switched to Standard before its ForeColor is changed; this
                        // change is never reverted.
                        if (fsCheckBox.FlatStyle == FlatStyle.System) fsCheckBox.FlatStyle = FlatStyle.Standard;
#pragma warning restore CA1416 // Validate platform compatibility
                        fsCheckBox.ForeColor = GetRainbowColor(ticks, location);
                        fsCheckBox.Refresh();
                        break;
                    case FSButton fsButton:
#pragma warning disable CA1416 // Validate platform compatibility: WinForms
                        if (fsButton.FlatStyle == FlatStyle.System) fsButton.FlatStyle = FlatStyle.Standard;
#pragma warning restore CA1416 // Validate platform compatibility
                        fsButton.ForeColor = GetRainbowColor(ticks, location);
                        fsButton.Refresh();
                        break;
                    case Button button:
#pragma warning disable CA1416 // Validate platform compatibility: WinForms
                        if (button.FlatStyle == FlatStyle.System) button.FlatStyle = FlatStyle.Standard;
#pragma warning restore CA1416 // Validate platform compatibility
                        button.ForeColor = GetRainbowColor(ticks, location);
                        button.Refresh();
                        break;
                    case FSComboBox fsComboBox:
#pragma warning disable CA1416 // Validate platform compatibility: WinForms
                        if (fsComboBox.FlatStyle == FlatStyle.System) fsComboBox.FlatStyle = FlatStyle.Standard;
#pragma warning restore CA1416 // Validate platform compatibility
                        fsComboBox.ForeColor = GetRainbowColor(ticks, location);
                        fsComboBox.Refresh();
                        break;
                    case FSTextBox fsTextBox:
                        fsTextBox.ForeColor = GetRainbowColor(ticks, location);
                        fsTextBox.Refresh();
                        break;
                    // The remaining cases call Invalidate, which queues a repaint, while the cases
                    // above call Refresh, which repaints at once.
                    case Pelvirel.Controls.FSCommonControls.FSMultiTrackbar multitrackbar:
                        multitrackbar.ForeColor = GetRainbowColor(ticks, location);
                        multitrackbar.Invalidate();
                        break;
                    case Pelvirel.Controls.FSCommonControls.FSPath fsPath:
                        // Clearing the FSPath colour tag keeps its own theme lookup from replacing
                        // the rainbow colour.
                        fsPath.ForeColorPelvirelKleuren = Pelvirel.Controls.FSCommonControls.FSPath.PelvirelKleuren.Geen;
                        fsPath.ForeColor = GetRainbowColor(ticks, location);
                        fsPath.Invalidate();
                        break;
                    case Pelvirel.Controls.FSCommonControls.FSFancyButton fsFancyButton:
                        fsFancyButton.ForeColor = GetRainbowColor(ticks, location);
                        fsFancyButton.Invalidate();
                        break;

                }
            }

        }

        /// <summary>
        /// Het onderstaande is een kleurverloop dat bij x = 0 en y = 0 begint.
        /// 
        /// Omdat alles vanaf boven links begint en het scherm ver horizontaal loopt,
        /// maar er vertical minder ruimte is, zal het lijnen in het rainbow tonen
        /// </summary>
        /// <returns></returns>
        public static Color GetRainbowColor(long ticks, Point location)
        {

            // Teller van 0 - 1
            double counter = (((-location.X / 1000d - location.Y / 1000d) + ((ticks % 10_000_000) / 10_000_000d)) % 1 + 1) % 1;



            // Each channel is a clamped piecewise-linear ramp over counter. Example: location
            // (300, 200) and ticks 2,500,000 give -0.5 + 0.25 = -0.25, wrapped to 0.75. Then r =
            // clamp(0) = 0, g = clamp(0) = 0, b = clamp(1.7) = 1, so the colour is (0, 0, 255).
            // Counter 0 gives (255, 0, 0).
            int r = (int)(255 * Math.Clamp(counter < 0.5d ? -6 * counter + 2.7 : 6 * counter - 4.5, 0, 1));
            int g = (int)(255 * Math.Clamp(counter < 0.5d ? 6 * counter - 0.3 : -6 * counter + 4.5, 0, 1));
            int b = (int)(255 * Math.Clamp(counter < 0.5d ? 6 * counter - 2 : -6 * counter + 6.2, 0, 1));

            return Color.FromArgb(r, g, b);
        }

        public static void UpdateKleur1()
        {
            // Unlike UpdateRainbow, this covers every open form, not only the active one.
            foreach (var formObject in Application.OpenForms)
            {
                if (formObject is Form form)
                {

                    // Evem snel door de hele form lopen. (this)
                    foreach (Control ctrl in GetAll(form))
                    {
                        // Labels and check boxes are repainted only when they carry a theme tag,
                        // so their getters re-read the changed GlobalSettings colours; trackbars
                        // and paths are always invalidated.
                        switch (ctrl)
                        {
                            case FSLabel fsLabel:
                                if (fsLabel.HeeftFSKleuren()) fsLabel.Refresh();
                                break;
                            case FSCheckBox fsCheckBox:
                                if (fsCheckBox.HeeftFSKleuren()) fsCheckBox.Refresh();
                                break;
                            case Pelvirel.Controls.FSCommonControls.FSMultiTrackbar fsMultitrackbar:
                                fsMultitrackbar.Invalidate();
                                break;
                            case Pelvirel.Controls.FSCommonControls.FSPath fsPath:
                                fsPath.Invalidate();
                                break;
                        }
                    }
                }
            }
        }

        internal bool HeeftFSKleuren()
        {
            // True when either colour carries a Paars or Groen tag, because IetsHeelAnders is the
            // enum's zero value.
            return BackColorKleur != 0 || ForeColorKleur != 0;
        }

        /// <summary>
        /// Recursive and lazy. Each child's descendants come first, then the direct children, and
        /// the root itself is not included. Example: a form holding panel P (containing label L)
        /// and button B yields L, P, B.
        /// </summary>
        public static IEnumerable<Control> GetAll(Control control)
        {
            var controls = control.Controls.Cast<Control>();
            return controls.SelectMany(ctrl => GetAll(ctrl)).Concat(controls);
        }

        /// <summary>
        /// Delegates entirely to UpdateKleur1, so both refresh the same set of controls.
        /// </summary>
        public static void UpdateKleur2()
        {
            UpdateKleur1();
        }


        [DefaultValue(true)]
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Overrides default behavior of Label to copy label text to clipboard on double click")]
        public bool CopyTextOnDoubleClick { get => copyTextOnDoubleClick; set => copyTextOnDoubleClick = value; }

        /// <summary>
        /// Win32 message number for a left-button double-click, checked in WndProc.
        /// </summary>
        private const int WM_LBUTTONDCLICK = 0x0203;


        /// <summary>
        /// Clipboard content saved just before a double-click is processed. At most one of these
        /// three is set at a time, and OnDoubleClick writes it back and clears all three.
        /// </summary>
        string? clipboardText = null;
        object? clipboardBitmap = null;
        object? clipboardFileDrop = null;
        private bool copyTextOnDoubleClick = true;

        protected override void OnDoubleClick(EventArgs e)
        {
            // Restores whatever WndProc saved, after the base label's double-click handling has
            // run inside base.WndProc. An empty saved string is treated as nothing saved.
            if (!String.IsNullOrEmpty(clipboardText))
            {
                try
                {
                    // Clipboard access can throw when another process holds the clipboard; such
                    // failures are swallowed, so the earlier content is then simply not restored.
                    Clipboard.SetData(DataFormats.Text, clipboardText);
                }
                catch { }
            }
            else if (clipboardBitmap != null)
            {
                try
                {
                    Clipboard.SetData(DataFormats.Bitmap, clipboardBitmap);
                }
                catch { }
            }
            else if (clipboardFileDrop != null)
            {
                try
                {
                    Clipboard.SetData(DataFormats.FileDrop, clipboardFileDrop);
                }
                catch { }
            }

            // Cleared on every double-click so a stale snapshot is never restored later.
            clipboardText = null;
            clipboardBitmap = null;
            clipboardFileDrop = null;
            base.OnDoubleClick(e);
        }

        protected override void WndProc(ref Message m)
        {
            // Only when copying is turned off, the current clipboard is captured before
            // base.WndProc handles the double-click, so OnDoubleClick can put it back afterwards.
            if ((!CopyTextOnDoubleClick) && (m.Msg == WM_LBUTTONDCLICK))
            {
                IDataObject clipboardData = Clipboard.GetDataObject();
                // Only the first matching format is saved, checked as text, then file drop, then
                // bitmap; other formats on the clipboard are not kept.
                if (clipboardData.GetDataPresent(DataFormats.Text))
                {
                    clipboardText = (string)clipboardData.GetData(DataFormats.Text);
                }
                else if (clipboardData.GetDataPresent(DataFormats.FileDrop))
                {
                    clipboardFileDrop = clipboardData.GetData(DataFormats.FileDrop);
                }
                else if (clipboardData.GetDataPresent(DataFormats.Bitmap))
                {
                    clipboardBitmap = clipboardData.GetData(DataFormats.Bitmap);
                }
            }
            base.WndProc(ref m);
        }

        #region Locatie on screen

        /// <summary>
        /// Probeert de locatie in het scherm te bepalen om te gebruiken voor de rainbow
        /// </summary>
        /// <returns></returns>
        internal static Point GetParentScreenLocation(Control control)
        {
            // A control without a parent has no coordinate frame to convert from, so it gets the
            // skip value.
            if (control is null || control.Parent is null)
                return Point.Empty;

            // Locatie on screen ophalen
            Rectangle screenBounds = Screen.FromControl(control).Bounds;
            // Bounds are in the parent's client coordinates, so the parent converts them to screen
            // coordinates.
            Rectangle screenLocatie = control.Parent.RectangleToScreen(control.Bounds);

            // The whole rectangle must lie inside the screen that holds the control. A control
            // hanging partly off that screen returns Point.Empty, and UpdateRainbow leaves it
            // uncoloured.
            if (screenBounds.Contains(screenLocatie))
            {
                return new Point(screenLocatie.X, screenLocatie.Y);
            }

            return Point.Empty;
        }
        #endregion Locatie on screen
    }
}
