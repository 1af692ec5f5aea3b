/*
 * Extends a menu item with F1 help, a settings window reachable by mouse, and click tracing.
 * MouseEnter and MouseLeave keep IsOnItem current, so ProcessCmdKey sends F1 to help only for the
 * hovered item. ShowHelpButton marks the item by appending a suffix to Text, and OnMouseDown
 * treats a press on that suffix as a request for the settings window instead of a click.
 * SetIniSettingMouseUp adds a mouse-button route to the same window. FindForm finds the hosting
 * form through context menus, drop-downs or the owner chain, and both help and telemetry rely on
 * it.
 */
using Microsoft.Win32.SafeHandles;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Metrics;
using System.Drawing;
using System.Drawing.Design;
using Pelvirel;
using ValraTro.Azure.ApplicationInsights;
using Pelvirel.Controls;
using System.Runtime.CompilerServices;

namespace System.Windows.Forms
{
    public class FSToolStripMenuItem : ToolStripMenuItem, IIniFunctions
    {
        /// <summary>
        /// Pieces of the ShowHelpButton suffix: three spaces plus "*!*" on top-level items, and
        /// three spaces plus "..." on nested ones.
        /// </summary>
        private const string BETWEENCHARACTERS = "   ";
        private const string ENDCHARACTERS = "...";
        private const string ENDCHARACTERSTOPLEVEL = "*!*";

        [Category("Pelvirel - F1"),
        Description("Uniek ID gebruikt voor de F1 help texten." +
        "\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID"),
        Obsolete("Wordt verwijderd na hergeneratie van de UI"),
        Browsable(false),
        ReadOnly(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }

        [DefaultValue(null),
        Browsable(false),
        Localizable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object? HelpButtonCtrl { get; set; }

        [DefaultValue(null),
        Browsable(false),
        Localizable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Func<IIniSettingsCtrl>? GetIniSettingsCtrl { get; set; }

        /// <summary>
        /// Flips Checked and returns the same item, so calls can be chained.
        /// </summary>
        public FSToolStripMenuItem ReverseChecked()
        {
            Checked = !Checked; return this;
        }

        /// <summary>
        /// F1 opens help only while the pointer is over this item; the key is passed on to base in
        /// every case.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1 && IsOnItem) GlobalSettings.OpenHelpForControl(this, FindForm());
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// A public field, not a property; it is kept current only by the handlers hooked in the
        /// parameterless constructor.
        /// </summary>
        [DefaultValue(false),
        Browsable(false),
        Localizable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool IsOnItem = false;
        /// <summary>
        /// The button whose release opens the settings window; it stays right unless
        /// SetIniSettingMouseUp picks another.
        /// </summary>
        private MouseButtons mouseButton { get; set; } = MouseButtons.Right;

        public FSToolStripMenuItem()
        {
            MouseEnter += FSToolStripMenuItem_MouseEnter;
            MouseLeave += FSToolStripMenuItem_MouseLeave;
        }
        /// <summary>
        /// Each enter and leave is also written to the console with the item's Name.
        /// </summary>
        private void FSToolStripMenuItem_MouseLeave(object? sender, EventArgs e)
        {
            Console.WriteLine("leave " + Name);
            IsOnItem = false;
        }

        private void FSToolStripMenuItem_MouseEnter(object? sender, EventArgs e)
        {
            Console.WriteLine("enter " + Name);
            IsOnItem = true;
        }

        /// <summary>
        /// This constructor does not chain to the parameterless one, so MouseEnter and MouseLeave
        /// are not hooked and IsOnItem stays false, which keeps F1 help from firing for items built
        /// this way.
        /// </summary>
        public FSToolStripMenuItem(string? text, Image image, EventHandler? onClick) : base(text, image, onClick)
        {
        }

        /// <summary>
        /// The suffix is chosen from the item's current position, so hiding only strips it if the
        /// item is at the same level as when the suffix was shown.
        /// </summary>
        private string GetEndCharsForHelp()
        {
            if (IsTopLevelToolStripMenuItem) return BETWEENCHARACTERS + ENDCHARACTERSTOPLEVEL;
            else return BETWEENCHARACTERS + ENDCHARACTERS;
        }

        private bool helpVisible = false;

        /// <summary>
        /// Does nothing unless a settings factory is set. Showing appends the suffix once and
        /// hiding strips it; for example, a nested "Open" becomes "Open   ..." and later loses
        /// those six characters again. Repeating a call in the same direction changes nothing.
        /// </summary>
        public void ShowHelpButton(bool visible)
        {
            if (GetIniSettingsCtrl != null)
            {
                if (visible)
                {
                    if (!Text.EndsWith(GetEndCharsForHelp()))
                        Text += GetEndCharsForHelp();
                }
                else
                {
                    if (Text.EndsWith(GetEndCharsForHelp()))
                        Text = Text.Remove(Text.Length - GetEndCharsForHelp().Length);
                }
                helpVisible = visible;
            }
        }

        /// <summary>
        /// Times base.OnClick, which runs the Click handlers, inside a trace block that closes when
        /// the method returns, after the event is sent. Name and Parent both carry the form name,
        /// or the text "null" when no form is found.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            DateTime startTime = DateTime.Now;
            string senderInfo = FindForm()?.Name ?? "null";
            using var logger = FTrace.WriteBlock("FstoolStripMenuItem clicked: " + senderInfo + " > " + Text);
            base.OnClick(e);
            FTelemetryService.TrackEvent(new()
            {
                Name = senderInfo,
                Duration = (DateTime.Now - startTime).TotalMilliseconds,
                Parent = senderInfo
            });
        }

    
        /// <summary>
        /// True when no item owns this one, meaning it sits directly on a strip or is not attached
        /// to a menu at all.
        /// </summary>
        protected bool IsTopLevelToolStripMenuItem
        {
            get { return OwnerItem == null; }
        }
    
        /// <summary>
        /// While the suffix is shown on a nested item, a press in the band around it opens the
        /// settings window and returns without calling base, so that press does not start a click.
        /// The band runs from 32 + text width − ("..." width + 15) to 32 + text width + 5; with
        /// text 100 px wide and "..." 12 px wide, that is 105 to 137 on the item's X axis.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (helpVisible && !IsTopLevelToolStripMenuItem)
            {
                Form? form = FindForm();
                if (form != null)
                {
                    Int32 xMousePos = e.Location.X;
                    // Widths are measured with the form's Graphics and the item's Font, and the
                    // measured Text already includes the suffix.
                    var graphics = form.CreateGraphics();
                    int widthMenuItem = (int)graphics.MeasureString(Text, Font).Width;
                    int widthImage = 15;
                    int afterXIcon = 5;
                    int widthEnterText = (int)graphics.MeasureString(ENDCHARACTERS, Font).Width;
                    int arrowWidth = 32;
                    Point p = new(arrowWidth, 0);

                    if (p.X + (widthMenuItem - (widthEnterText + widthImage)) <= xMousePos &&
                        !(p.X + widthMenuItem + afterXIcon < xMousePos)) // XX  present,  check afterXIcon, to prevent settings win in menu after x
                    {
                        GlobalSettings.ShowIniSettingsWindow(this);
                        return;
                    }
                }
            }
            base.OnMouseDown(e);
        }
        
        /// <summary>
        /// Walks OwnerItem upward to the first item that has no owner; for File &gt; Recent &gt;
        /// this item, it returns File. An item with no owner returns itself.
        /// </summary>
        public ToolStripItem? GetTopLevelToolStripItem()
        {
            ToolStripItem? tsTopLevel = OwnerItem;

            for (; tsTopLevel?.OwnerItem != null; tsTopLevel = tsTopLevel.OwnerItem)
            {
            }

            if (tsTopLevel ==null) tsTopLevel = this;

            return tsTopLevel;
        }
        
        /// <summary>
        /// FSContextMenuStrip is tested before ContextMenuStrip so that its ParentForm is used when
        /// set. A plain context menu uses the control it was opened from and returns null if there
        /// is none, and a drop-down asks itself. Every other item goes through the top-level item's
        /// owning strip and that strip's parent control.
        /// </summary>
        public Form? FindForm()
        {
            if (Parent is FSContextMenuStrip FSCMS)
            {
                return FSCMS.ParentForm ?? FSCMS.FindForm();
            }
            else if (Parent is ContextMenuStrip CMS)
                return CMS.SourceControl?.FindForm();
            else if (Parent is ToolStripDropDown TSDD)
            {
                return TSDD.FindForm();
            }
            else
            {
                var top = GetTopLevelToolStripItem();
                var ctrl = top?.Owner?.Parent;
                return ctrl?.FindForm();
            }
        }

        /// <summary>
        /// Each call replaces the button and the factory but adds another MouseUp subscription;
        /// Dispose removes only one.
        /// </summary>
        public void SetIniSettingMouseUp(Func<IIniSettingsCtrl> func, MouseButtons mouseButton = MouseButtons.Right)
        {
            this.mouseButton = mouseButton;

            GetIniSettingsCtrl = func;
            MouseUp += FSToolStripMenuItem_MouseUp;
        }

        /// <summary>
        /// Unlike OnMouseDown, this handler checks which button was used and ignores whether the
        /// suffix is shown.
        /// </summary>
        private void FSToolStripMenuItem_MouseUp(object? sender, MouseEventArgs e)
        {

            if (e.Button == mouseButton && GetIniSettingsCtrl != null)
            {
                GlobalSettings.ShowIniSettingsWindow(this);
            }
        }

        /// <summary>
        /// Unhooks MouseUp on explicit disposal; removing a handler that was never added does
        /// nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                MouseUp -= FSToolStripMenuItem_MouseUp;
            }

            base.Dispose(disposing);
        }

    
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }
}
