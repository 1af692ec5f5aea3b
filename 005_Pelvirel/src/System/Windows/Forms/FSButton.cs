/*
 * Extends the standard button with several additions that work independently of each other. A
 * click that arrives within 50 ms of the previous handled click is dropped. Each handled click
 * runs inside an FTrace block and is reported to FTelemetryService under the path of control names
 * leading to this button. When TextGedraaid is set, OnPaint draws TextdraaiValue vertically over
 * the normal rendering. SetIniSettingMouseUp wires a right-click handler that opens the ini
 * settings window through GlobalSettings, and Dispose detaches it; the remaining members forward
 * to Button, change how the designer stores values, or hand the control to the help-button
 * service.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelvirel;
using Pelvirel.Controls;

namespace System.Windows.Forms
{
    public class FSButton : Button, IHelp, IIniFunctions
    {
        /// <summary>
        /// Time at which the last handled click finished; it starts at DateTime.MinValue, so the
        /// first click always passes the 50 ms check in OnClick.
        /// </summary>
        DateTime clicked;
        /// <summary>
        /// Backing value for ShortCutKey; 0 is Keys.None, matching that property's DefaultValue.
        /// </summary>
        Keys m_ShortCutKey = 0;

        /// <summary>
        /// Hidden from the property grid and read-only there, yet still written to designer code
        /// because its serialization visibility is Visible.
        /// </summary>
        [System.ComponentModel.Category("Pelvirel - F1")]
        [System.ComponentModel.Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
        [Obsolete("Wordt verwijderd na hergeneratie van de UI")]
        [System.ComponentModel.Browsable(false), System.ComponentModel.ReadOnly(true), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }

        /// <summary>
        /// Backing value for TextGedraaid; while it is true, OnPaint adds the vertical text.
        /// </summary>
        private bool m_TextGedraaid = false;
        /// <summary>
        /// Backing value for TextdraaiValue; it is public, so code can also assign it directly
        /// without going through the property, and OnPaint reads this field rather than the
        /// property.
        /// </summary>
        public string m_TextGedraaidValue = "";

        public FSButton()
        {
        }

        /// <summary>
        /// Filters repeated clicks: a click counts only if more than 50 ms have passed since the
        /// previous handled click finished, and a dropped click raises no Click event and sends no
        /// telemetry.
        /// </summary>
        protected override void OnClick(System.EventArgs e)
        {
            // Taken before base.OnClick so that Duration includes the time the Click subscribers
            // take to run.
            DateTime start = DateTime.Now;
            TimeSpan dif = DateTime.Now - clicked;
            // The comparison is strict, so a gap of exactly 50 ms is dropped as well. Example: if
            // the previous click finished at t = 1000 ms, a click at t = 1030 ms gives 30 ms and
            // is ignored, while one at t = 1060 ms passes.
            if (dif > TimeSpan.FromMilliseconds(50))
            {
                // Computed once and reused as the trace label and as both Name and Parent of the
                // telemetry event.
                var parentHierarchy = GetParentHierarchy(this);
                using (FTrace.WriteBlock($"button clicked: " + parentHierarchy))
                {
                    // Raises Click inside the block, so the subscribers' work falls within the
                    // trace entry for this click.
                    base.OnClick(e);
                    // Duration is measured in milliseconds from start until the Click subscribers
                    // have returned.
                    ValraTro.Azure.ApplicationInsights.FTelemetryService.TrackEvent(new ValraTro.Azure.ApplicationInsights.TrackEventArgs()
                    {
                        Name = parentHierarchy,
                        Duration = (DateTime.Now - start).TotalMilliseconds,
                        Parent = parentHierarchy
                    });
                }

                // Set after the handlers return, so the 50 ms window counts from the end of this
                // click's work rather than its start; if a handler throws, this line is skipped
                // and the previous time stays.
                clicked = DateTime.Now;
            }
        }

        /// <summary>
        /// Builds the names of the control and all its ancestors, outermost first, joined by " &gt;
        /// ", by recursing up through Parent. Example: a button btnOk in panel pnl on form frmMain
        /// gives "frmMain &gt; pnl &gt; btnOk".
        /// </summary>
        public static string GetParentHierarchy(Control ctrl)
        {
            string result = ctrl.Name;
            if (ctrl.Parent != null)
            {
                // The parent's path is built first and placed in front of this name. An empty name
                // still adds a segment: an unnamed parent with no parent of its own turns "btnOk"
                // into " > btnOk".
                return string.Join(" > ", ctrl.Parent is Control ? GetParentHierarchy(ctrl.Parent) : "", result);
            }
            else
                return result;
        }

        #region ### Display

        /// <summary>
        /// This and the following re-declared properties only forward to Button; their attributes
        /// change how the designer stores them. Localizable(false) makes the designer write the
        /// value into code instead of into localized resources, and Visible serialization keeps it
        /// written. A property declared with new is bypassed when accessed through a Button or
        /// Control reference, which gives the same result here because it only forwards.
        /// </summary>
        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string AccessibleDescription
        {
            get
            {
                return base.AccessibleDescription;
            }
            set
            {
                base.AccessibleDescription = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string AccessibleName
        {
            get
            {
                return base.AccessibleName;
            }
            set
            {
                base.AccessibleName = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override AnchorStyles Anchor
        {
            get
            {
                return base.Anchor;
            }
            set
            {
                base.Anchor = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override DockStyle Dock
        {
            get
            {
                return base.Dock;
            }
            set
            {
                base.Dock = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new FlatStyle FlatStyle
        {
            get
            {
                return base.FlatStyle;
            }
            set
            {
                base.FlatStyle = value;
            }
        }

        [Localizable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Image Image
        {
            get
            {
                return base.Image;
            }
            set
            {
                base.Image = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new ContentAlignment ImageAlign
        {
            get
            {
                return base.ImageAlign;
            }
            set
            {
                base.ImageAlign = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int ImageIndex
        {
            get
            {
                return base.ImageIndex;
            }
            set
            {
                base.ImageIndex = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new ImeMode ImeMode
        {
            get
            {
                return base.ImeMode;
            }
            set
            {
                base.ImeMode = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Point Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override RightToLeft RightToLeft
        {
            get
            {
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
            }
        }
        
        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int TabIndex
        {
            get
            {
                return base.TabIndex;
            }
            set
            {
                base.TabIndex = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override ContentAlignment TextAlign
        {
            get
            {
                return base.TextAlign;
            }
            set
            {
                base.TextAlign = value;
            }
        }

        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        #endregion

        /// <summary>
        /// Turns the vertical overlay in OnPaint on or off; the setter does not call Invalidate, so
        /// a change shows at the next repaint.
        /// </summary>
        [Browsable(true), DefaultValue(false)]
        public bool TextGedraaid
        {
            get { return m_TextGedraaid; }
            set { m_TextGedraaid = value; }
        }

        /// <summary>
        /// Text drawn vertically while TextGedraaid is true. It is Localizable(true), unlike the
        /// Display properties, so the designer can keep one value per culture; it is separate from
        /// Text, which the base paint still draws.
        /// </summary>
        [Browsable(true), Localizable(true), DefaultValue("")]
        public string TextdraaiValue
        {
            get { return m_TextGedraaidValue; }
            set { m_TextGedraaidValue = value; }
        }

        [Browsable(true), DefaultValue(Keys.None)]
        public Keys ShortCutKey
        {
            get { return m_ShortCutKey; }
            set { m_ShortCutKey = value; }
        }

        /// <summary>
        /// The base rendering runs first, so the vertical string is drawn on top of it, including
        /// any normal Text.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (this.TextGedraaid)
            {
                SolidBrush myBrush = new SolidBrush(this.ForeColor);
                StringFormat stringFormat = new StringFormat(StringFormatFlags.DirectionVertical);

                // Only MiddleCenter centres the text along its vertical flow; every other
                // TextAlign value, such as MiddleLeft or TopCenter, starts it at the near edge.
                if (this.TextAlign == ContentAlignment.MiddleCenter)
                    stringFormat.Alignment = StringAlignment.Center;
                else
                    stringFormat.Alignment = StringAlignment.Near;
                // The layout rectangle covers the whole control from its top-left corner, without
                // allowing for Padding or the border.
                RectangleF rect = new RectangleF(0, 0, this.Width, this.Height);
                pevent.Graphics.DrawString(m_TextGedraaidValue, this.Font, myBrush, rect, stringFormat);
            }
        }

        /// <summary>
        /// Switches to Flat first, because a button with FlatStyle.System is painted by the
        /// operating system and does not show BackColor; the check avoids reassigning a style that
        /// is already Flat.
        /// </summary>
        public void SetBackColor(Color backColor)
        {
            if (FlatStyle != FlatStyle.Flat)
                FlatStyle = FlatStyle.Flat;
            BackColor = backColor;
        }

        /// <summary>
        /// Reverses SetBackColor: the colour goes back to SystemColors.Control and the style back
        /// to System.
        /// </summary>
        public void RestoreBackColor()
        {
            BackColor = System.Drawing.SystemColors.Control;
            if (FlatStyle != System.Windows.Forms.FlatStyle.System)
                FlatStyle = System.Windows.Forms.FlatStyle.System;
        }

        #region ############# IHelp #############
        [Localizable(true)]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Category("Pelvirel - F1")]
        public string HelpTekst { get; set; }

        /// <summary>
        /// Hands this control and the visibility flag to ShowHelpButtonService.
        /// </summary>
        public void ShowHelpButton(bool visible)
        {
            ShowHelpButtonService.ShowHideHelpButton(this, visible);
        }

        [DefaultValue(null)]
        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(false)]
        public object HelpButtonCtrl { get; set; }
        #endregion ############# IHelp #############

        #region ############# IIniFunctions #############
        [DefaultValue(null)]
        [Localizable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(false)]
        public Func<IIniSettingsCtrl> GetIniSettingsCtrl { get; set; }

        /// <summary>
        /// Stores the delegate and subscribes the right-click handler. Each call adds another
        /// subscription while Dispose removes one, so call it once per control.
        /// </summary>
        public void SetIniSettingMouseUp(Func<IIniSettingsCtrl> func)
        {
            GetIniSettingsCtrl = func;
            this.MouseUp += FSButton_MouseUp;
        }

        /// <summary>
        /// Acts only when the right mouse button is released and only while GetIniSettingsCtrl is
        /// set. The delegate is not called here; it only gates the action, and the control itself
        /// is passed to GlobalSettings.ShowIniSettingsWindow.
        /// </summary>
        private void FSButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && GetIniSettingsCtrl != null)
            {
                GlobalSettings.ShowIniSettingsWindow.Invoke(this);
            }
        }
        #endregion ############# IIniFunctions #############
        /// <summary>
        /// Detaches the handler only on explicit disposal; removing a handler that was never
        /// attached has no effect, so this also works when SetIniSettingMouseUp was never called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.MouseUp -= FSButton_MouseUp;
            }
            base.Dispose(disposing);
        }
    }
}
