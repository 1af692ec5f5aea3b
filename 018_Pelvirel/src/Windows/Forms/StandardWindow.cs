/*
 * Serves as a base form that adds shared window behaviour: a timer repaints a one-pixel spot,
 * Ctrl+F3 and F1 are intercepted, and the closing state is tracked in fb and IsClosed. An
 * authorization pass walks controls, components and tool-strip items, and makes visible and
 * enabled those whose Tag converts through FString.ToInt to a value above zero. A second walk
 * collects input controls and menu items into aControls. HighlightControl(string) builds that list
 * lazily and finds an entry by name, and SelectedControlOnLoad names an entry to highlight on the
 * first paint.
 */
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms
{
    public class StandardWindow : System.Windows.Forms.Form
    {
#pragma warning disable CS0108 // Het lid verbergt het overgenomen lid. Voeg een nieuwwoord toe als u wilt dat het verborgen gebied wordt uitgebreid.
        public int wAutoCode = 0;
        public string cHelpContext = "";
        public bool lMagMaximaliseren = true;
        /// <summary>
        /// True while a close is in progress; see OnClosing.
        /// </summary>
        protected bool fb;
        public bool StretchBackgroundImage = false;
        /// <summary>
        /// Filled by CreateControlsList with FSControlItem entries; HighlightControl treats an
        /// empty list as not yet built.
        /// </summary>
        protected System.Collections.ArrayList aControls = new System.Collections.ArrayList();
        private System.Collections.ArrayList userSettingsControls = new System.Collections.ArrayList();
        protected Control foundControl = null;
        protected string zoekString = "";
        public bool IsClosed = false;
        public bool CanOpenCtrlF3 = true;
        protected string selectedControlOnLoad = null;
#pragma warning restore CS0108 // Het lid verbergt het overgenomen lid. Voeg een nieuwwoord toe als u wilt dat het verborgen gebied wordt uitgebreid.

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer TimerVoorTerminalServer;

        public StandardWindow() : base()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public virtual void SetStatusBarText(string text)
        {
        }

        public virtual void SetStatusBarVerkoperText(string text)
        {
        }

        protected Control? GetMouseHoveredControl()
        {
            Control? retVal = null;
            // Asks the native API for the window at the cursor's screen position and maps it back
            // to a managed control. The result is null for windows with no managed control, for
            // the form itself and for tab or group containers.
            IntPtr hWnd = Win32.User.WindowFromPoint(Control.MousePosition.X, Control.MousePosition.Y);
            if (hWnd != IntPtr.Zero)
            {
                Control? aControl = Control.FromHandle(hWnd);
                if (aControl != null && aControl != this && !(aControl is FSTabControl) && !(aControl is System.Windows.Forms.TabControl) && !(aControl is FSGroupBox) && !(aControl is System.Windows.Forms.GroupBox))
                {
                    retVal = aControl;
                }
            }
            return retVal;
        }

        protected virtual void InitAutorisatie(IContainer? container = null)
        {
            // Form controls are handled first, then any components of the given container that are
            // controls; a null container adds nothing.
            this.SetAutorisationForControls(this.Controls);

            var controls = this.GetControlsFromComponents(container);
            this.SetAutorisationForControls(controls);
        }

        private IEnumerable<Control> GetControlsFromComponents(IContainer? container)
        {
            if (container is null)
                yield break;

            foreach (var comp in container.Components)
            {
                // Components that are not controls are skipped. The sequence is lazy, so the
                // container is read while the controls are being processed.
                if (comp is Control c)
                    yield return c;
            }
        }

        private void SetAutorisationForControls(System.Collections.IEnumerable controls)
        {
            foreach (Control c in controls)
            {
                // For strips only the items are processed; the strip's own Tag is not checked and
                // its child controls are not walked.
                if (c is MenuStrip mnuStrip)
                {
                    this.SetAutorisationForToolStripItems(mnuStrip.Items);
                }
                else if (c is ToolStrip tlsStrip)
                {
                    this.SetAutorisationForToolStripItems(tlsStrip.Items);
                }
                else if (c is ContextMenuStrip cmnuStrip)
                {
                    this.SetAutorisationForToolStripItems(cmnuStrip.Items);
                }
                else
                {
                    // A Tag that is not a string is passed as null. Controls below the threshold
                    // are left as they were and are never hidden here.
                    if (FString.ToInt(c.Tag as string) > 0)
                    {
                        c.Visible = true;
                        // Enabled copies Visible as read back, and in WinForms that read also
                        // reflects the parents, so a control inside a hidden parent ends up
                        // disabled.
                        c.Enabled = c.Visible;
                    }

                    if (c.ContextMenuStrip is not null)
                    {
                        System.Windows.Forms.ContextMenuStrip conMenu = c.ContextMenuStrip;
                        this.SetAutorisationForToolStripItems(conMenu.Items);
                    }

                    // Recursion covers nested containers at any depth.
                    this.SetAutorisationForControls(c.Controls);
                }
            }
        }

        private void SetAutorisationForToolStripItems(ToolStripItemCollection toolStripItemCollection)
        {
            foreach (ToolStripItem li in toolStripItemCollection)
            {
                if (li is ToolStripMenuItem)
                {
                    ToolStripMenuItem mi = (ToolStripMenuItem)li;
                    // Each menu item, whatever its Tag, reports mouse hover to the virtual
                    // OnBarItemSelected and OnBarItemUnselected.
                    mi.MouseEnter += new EventHandler(this.OnBarItemSelected);
                    mi.MouseLeave += new EventHandler(this.OnBarItemUnselected);

                    if (FString.ToInt((string)mi.Tag) > 0)
                    {
                        bool b = true;
                        mi.Visible = b;
                        mi.Enabled = b;
                    }

                    #region drop downs

                    this.SetAutorisationForToolStripItems(mi.DropDownItems);

                    #endregion drop downs
                }
                else if (li is ToolStripButton)
                {
                    ToolStripButton tsb = (ToolStripButton)li;

                    // Buttons are only enabled and their visibility is not touched. Item types
                    // other than menu items and buttons are skipped.
                    if (FString.ToInt((string)tsb.Tag) > 0)
                    {
                        bool b = true;
                        tsb.Enabled = b;
                    }
                }
            }
        }

        protected virtual void OnBarItemSelected(object sender, EventArgs e)
        {
        }

        protected virtual void OnBarItemUnselected(object sender, EventArgs e)
        {
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            if (this.StretchBackgroundImage)
            {
                // When stretching, the background image is drawn scaled to the full client
                // rectangle with nearest-neighbour sampling, and the base painting is skipped.
                pevent.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                pevent.Graphics.DrawImage(this.BackgroundImage, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
            }
            else
            {
                base.OnPaintBackground(pevent);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new System.Drawing.Size ClientSize
        {
            get { return base.ClientSize; }
            set { base.ClientSize = value; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The icon read from resources in InitializeComponent is replaced with the shared
            // library icon when the control is created.
            this.Icon = Library.GlobalResource.FormIcon;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Set before the base raises Closing so that handlers see the form as closing, and
            // reset if any handler cancelled the close.
            this.fb = true;
            base.OnClosing(e);
            if (e.Cancel)
            {
                this.fb = false;
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set after the form has closed, so code that holds the form can check it.
            this.IsClosed = true;
            base.OnClosed(e);
        }

        private void TimerVoorTerminalServer_Tick(object sender, EventArgs e)
        {
            System.Drawing.Point aPoint = new System.Drawing.Point(0, 0);
            // Call Invalidate every five seconds to combat the blinky cursor bug.
            Rectangle r = new Rectangle();
            r.Location = aPoint;
            r.Size = new System.Drawing.Size(1, 1);
            // Invalidates a 1x1 rectangle at the top-left corner, children included.
            this.Invalidate(r, true);
        }

        private void FS_StandardWindow_Closed(object sender, EventArgs e)
        {
            // Stops the repaint timer once the form has closed.
            this.TimerVoorTerminalServer.Enabled = false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+F3 is consumed only when CanOpenCtrlF3 allows it. F1 calls OpenHelp but still
            // falls through to the base, so other handlers also see it.
            if (keyData == (Keys.Control | Keys.F3) && this.CanOpenCtrlF3 == true)
            {
                this.ZoekCtrlF3();
                return true;
            }
            else if (keyData == Keys.F1)
            {
                this.OpenHelp();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OpenHelp()
        {
        }

        public void ZoekCtrlF3()
        {
        }

        // Check of het een geldig control is
        protected bool IsValidControl(Control c)
        {
            // Only the five listed input control types count as valid.
            bool isValidControl = false;
            if (c is FSCheckBox)
            {
                isValidControl = true;
            }
            else if (c is FSComboBox)
            {
                isValidControl = true;
            }
            else if (c is FSTextBox)
            {
                isValidControl = true;
            }
            else if (c is FSNumberBox)
            {
                isValidControl = true;
            }
            else if (c is FSNumericUpDown)
            {
                isValidControl = true;
            }

            return isValidControl;
        }

        // Zet de controls in een Arraylist
        protected void CreateControlsList(Control c)
        {
            // A hidden control is still collected when its tab page is not the selected tab, so
            // controls on other tabs can be found.
            bool isControlFromHiddenTabSheet = false;
            if (!c.Visible)
            {
                System.Windows.Forms.TabPage? aTab = null;
                FindTabPage(c, ref aTab);
                if (aTab != null)
                {
                    // Assumes the parent of the tab page is a TabControl.
                    isControlFromHiddenTabSheet = (((System.Windows.Forms.TabControl)aTab.Parent).SelectedTab != aTab);
                }
            }
            if (IsValidControl(c) && (c.Visible || isControlFromHiddenTabSheet))
            {
                // Each valid control is wrapped in an FSControlItemControl before it is stored.
                FSControlItemControl fscontrol = new FSControlItemControl(c);
                this.aControls.Add(fscontrol);
            }
            // Children are walked for every control, valid or not.
            if (c.Controls.Count > 0)
            {
                foreach (Control cc in c.Controls)
                {
                    this.CreateControlsList(cc);
                }
            }

            if (c is System.Windows.Forms.MenuStrip)
            {
                System.Windows.Forms.MenuStrip mnuStrip = (System.Windows.Forms.MenuStrip)c;
                if (mnuStrip.Items.Count > 0)
                {
                    for (int i = 0; i < mnuStrip.Items.Count; i++)
                    {
                        object oItem = mnuStrip.Items[i];
                        if (oItem is System.Windows.Forms.ToolStripItem)
                        {
                            ToolStripItem tlsItem = (ToolStripItem)oItem;

                            // Only enabled items that would be visible are taken: the top-level
                            // entries plus one level of their drop-down menu items. Deeper
                            // submenus are not collected.
                            if (tlsItem.Enabled && tlsItem.WouldBeVisible())
                            {
                                FSControlItemMenuItem menu = new FSControlItemMenuItem(tlsItem, null, mnuStrip);
                                this.aControls.Add(menu);
                                if (tlsItem is System.Windows.Forms.ToolStripMenuItem)
                                {
                                    System.Windows.Forms.ToolStripMenuItem itm = (System.Windows.Forms.ToolStripMenuItem)tlsItem;
                                    foreach (object oSubItem in itm.DropDownItems)
                                    {
                                        if (oSubItem is System.Windows.Forms.ToolStripMenuItem subItem)
                                        {
                                            if (subItem.Enabled && subItem.WouldBeVisible())
                                            {
                                                // Drop-down entries are stored together with their
                                                // parent item and strip.
                                                this.aControls.Add(new FSControlItemMenuItem(subItem, itm, mnuStrip));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public void HighlightControl(string controlName)
        {
            FSControlItem? fscontrol = null;
            // The list is built only when empty, so it reflects the form as it was at the first
            // lookup.
            if (this.aControls.Count == 0)
            {
                this.CreateControlsList(this);
            }
            for (int i = 0; i < this.aControls.Count; i++)
            {
                FSControlItem fs = (FSControlItem)this.aControls[i];
                // The comparison ignores case and surrounding spaces. The first match wins, and no
                // match does nothing.
                if (controlName.Trim().ToUpper() == fs.Name.ToString().Trim().ToUpper())
                {
                    fscontrol = fs;
                    break;
                }
            }
            if (fscontrol is not null)
            {
                HighlightControl(fscontrol, true);
            }
        }

        public void HighlightControl(FSControlItem aControl, bool selectionBorder)
        {
        }

        public static void FindTabPage(Control aControl, ref System.Windows.Forms.TabPage? aTab)
        {
            // Walks up the parent chain until a TabPage or FSTabPage is found or the top is
            // reached; an aTab that is already set stops the search.
            if (aTab == null && aControl != null)
            {
                if (aControl.Parent != null)
                {
                    if (aControl.Parent is System.Windows.Forms.TabPage || aControl.Parent is FSTabPage)
                    {
                        aTab = (System.Windows.Forms.TabPage)aControl.Parent;
                        return;
                    }
                }
                FindTabPage(aControl.Parent, ref aTab);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Used up on the first paint: the name is highlighted once and the field is cleared so
            // that later paints skip it.
            if (SelectedControlOnLoad != null)
            {
                HighlightControl(SelectedControlOnLoad);
                selectedControlOnLoad = null;
            }
        }

        protected void FS_StandardWindow_Move(object sender, EventArgs e)
        {
        }

        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual string? SelectedControlOnLoad
        {
            get
            {
                return selectedControlOnLoad;
            }

            set
            {
                selectedControlOnLoad = value;
            }
        }

        #endregion Properties

        #region Windows Form Designer generated code

        /// <summary>
        /// The repaint timer starts enabled here, so its ticks begin with the form. The form's
        /// appearance values are read from the resources of StandardWindow.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ResourceManager resources = new ResourceManager(typeof(StandardWindow));
            this.TimerVoorTerminalServer = new System.Windows.Forms.Timer(this.components);
            // TimerVoorTerminalServer
            this.TimerVoorTerminalServer.Enabled = true;
            this.TimerVoorTerminalServer.Interval = 5000;
            this.TimerVoorTerminalServer.Tick += new EventHandler(this.TimerVoorTerminalServer_Tick);
            // StandardWindow
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = (System.Drawing.Size)resources.GetObject("$this.AutoScaleBaseSize");
            this.AutoScroll = (bool)resources.GetObject("$this.AutoScroll");
            this.AutoScrollMargin = (System.Drawing.Size)resources.GetObject("$this.AutoScrollMargin");
            this.AutoScrollMinSize = (System.Drawing.Size)resources.GetObject("$this.AutoScrollMinSize");
            this.BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
            this.ClientSize = (System.Drawing.Size)resources.GetObject("$this.ClientSize");
            this.Enabled = (bool)resources.GetObject("$this.Enabled");
            this.Font = (System.Drawing.Font)resources.GetObject("$this.Font");
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.ImeMode = (ImeMode)resources.GetObject("$this.ImeMode");
            this.Location = (System.Drawing.Point)resources.GetObject("$this.Location");
            this.MaximumSize = (System.Drawing.Size)resources.GetObject("$this.MaximumSize");
            this.MinimumSize = (System.Drawing.Size)resources.GetObject("$this.MinimumSize");
            this.Name = "StandardWindow";
            this.RightToLeft = (RightToLeft)resources.GetObject("$this.RightToLeft");
            this.StartPosition = (FormStartPosition)resources.GetObject("$this.StartPosition");
            this.Text = resources.GetString("$this.Text");
            this.Closed += new EventHandler(this.FS_StandardWindow_Closed);
            this.Move += new EventHandler(this.FS_StandardWindow_Move);
        }

        #endregion Windows Form Designer generated code
    }
}
