/*
 * Attaches a help strip (Ctrl_HelpButton) to IHelp controls that have help text or a settings
 * control, and keeps the strip in step with its owner. ShowHideHelpButton toggles an existing
 * strip, or when asked to show one builds it through GetHelpButton. GetHelpButton may wrap the
 * owner in an FSPanel inside a flow layout, places the strip with GetLocation and subscribes to
 * the owner's VisibleChanged and LocationChanged. Those handlers move, show or hide the strip
 * again, and clicks go to the GlobalSettings delegates. RemoveShowHideHelpEvents undoes the
 * subscriptions and disposes the strip.
 */
using Pelvirel.Controls;

namespace System.Windows.Forms
{
    public static class ShowHelpButtonService
    {
        public static void ShowHideHelpButton(IHelp? helpControl, bool visible)
        {
            // A null control gives empty text and a null settings control, so nothing happens.
            // Hiding when no strip exists also does nothing, since a strip is only created when
            // visible is true.
            if ((helpControl?.HelpTekst?.Trim() ?? "") != "" || helpControl?.GetIniSettingsCtrl!=null)
            {
                if (helpControl.HelpButtonCtrl != null && helpControl.HelpButtonCtrl is Ctrl_HelpButton)
                {
                    Ctrl_HelpButton hc = helpControl.HelpButtonCtrl as Ctrl_HelpButton;

                    hc.Visible = visible;
                    // Recording the wish as well lets Owner_VisibleChanged keep a hidden strip
                    // hidden when the owner is shown again.
                    hc.SetToShouldBeVisible = visible;    
                }
                else
                {
                    if (visible)
                    {
                        helpControl.HelpButtonCtrl = GetHelpButton(helpControl);
                    }
                }
            }
        }

        private static Ctrl_HelpButton GetHelpButton(IHelp helpControl)
        {
            Control owner = helpControl as Control;
            // Panels, group boxes, user controls and forms hold the strip inside themselves, and
            // so does any control without a parent. Other controls get the strip placed beside
            // them in their parent.
            bool hasWrapper = owner.Parent != null && (!(owner is GroupBox) && !(owner is Panel) && !(owner is UserControl) && !(owner is Form) && !(owner is FlowLayoutPanel));

            bool go = true;

            Ctrl_HelpButton helpButtonCtrl = new Ctrl_HelpButton(helpControl)
            {
                Visible = owner.Visible,
                SetToShouldBeVisible = true,
                TabStop = false,
            };

            // Only inside a FlowLayoutPanel is the owner moved into a new FSPanel that later
            // receives the strip too, so the flow arranges both as one item.
            if (hasWrapper && owner.Parent is FlowLayoutPanel)
            {
                Control parent = owner.Parent;
                if (hasWrapper)
                {
                    FSPanel wrapper = new FSPanel
                    {
                        Size = new Drawing.Size(Math.Max(owner.Width, helpButtonCtrl.Width), Math.Max(owner.Height, helpButtonCtrl.Height + 2)),
                        Location = owner.Location,
                        Visible = owner.Visible,
                        Margin = owner.Margin,
                        AddedByHelpControls = true,
                        Tag = owner.Tag,
                    };
                    // The index is read before the owner leaves the parent so the wrapper can take
                    // the owner's slot. For example, an owner at index 2 of 5 is removed, the
                    // wrapper is added last, then it is moved to 2.
                    int idx = parent.Controls.IndexOf(owner);
                    owner.Parent = wrapper;
                    owner.Location = new Drawing.Point(0, 0);
                    parent.Controls.Add(wrapper);
                    parent.Controls.SetChildIndex(wrapper, idx);

                }
            }


            if (go)
            {
                // Determine where it has to be placed.
                helpButtonCtrl.Location = GetLocation(owner, helpButtonCtrl);


                // Assign event reactions
                helpButtonCtrl.HelpButtonClick += HelpButton_Click;
                helpButtonCtrl.SettingsButtonClick += HelpButton_SettingsButtonClick;
                owner.VisibleChanged += Owner_VisibleChanged;
                owner.LocationChanged += Owner_LocationChanged;

                // Finally show it.
                helpButtonCtrl.Parent = hasWrapper ? owner.Parent : owner;
                helpButtonCtrl.BringToFront();

                // This must follow GetLocation, which may have changed PreferredAnchor for check
                // boxes and radio buttons.
                helpButtonCtrl.SetDefaults(owner);

                return helpButtonCtrl;
            }
            else
                 return null;
        }

        /// <summary>
        /// The default spot is just inside the owner's right edge, and isLeft_left is just past it.
        /// An owner at X 100, width 80, with a strip 40 wide gives left 140 and isLeft_left 180.
        /// </summary>
        private static Drawing.Point GetLocation(Control owner, Ctrl_HelpButton helpButton)
        {
            bool isLeft = false;
            int minimumWidthForCheckBoxAndRadioButtonMenuToTheRight = 50;
            Control parent = owner.Parent ?? owner;
            int top = owner.Location.Y;
            int left = owner.Location.X + (owner.Width - helpButton.Width);
            int isLeft_left = owner.Location.X + owner.Width;

            if (owner is Form)
            {
                // Forms put the strip near the top right, 18 pixels further in from the right
                // edge.
                left = owner.Width - (helpButton.Width + 18);
                top = 2;
            }
            else if (owner is FSLabel)
            {
                // An auto-sized label gets the strip to its right only when the parent is wide
                // enough for it.
                isLeft = (owner as FSLabel).AutoSize && !(parent.Width < owner.Location.X + owner.Width + helpButton.Width);
                top = top - 3;
            }
            else if (owner is FSCheckBox || owner is FSRadioButton)
            {
                FSCheckBox checkbox = owner as FSCheckBox;
                FSRadioButton radiobutton = owner as FSRadioButton;

                // Make sure the Help button is not placed on top of the checkbox or the radiobutton.
                var checkAlign = checkbox != null ? checkbox.CheckAlign : radiobutton.CheckAlign;
                var RTL = checkbox != null ? checkbox.RightToLeft : radiobutton != null ? radiobutton.RightToLeft : Windows.Forms.RightToLeft.No;
                bool rechtsAanCheckbox = RTL == RightToLeft.Yes;
                isLeft = (owner.Width < minimumWidthForCheckBoxAndRadioButtonMenuToTheRight || (checkbox?.AutoSize ?? false) || (radiobutton?.AutoSize ?? false)) && parent.Width >= owner.Location.X + owner.Width + helpButton.Width;
                bool checkRechts = checkAlign == ContentAlignment.MiddleRight || checkAlign == ContentAlignment.BottomRight || checkAlign == ContentAlignment.TopRight;

                // The check glyph is on the right when exactly one of right-to-left and a
                // right-side CheckAlign holds. In that case the strip moves 16 pixels further left
                // to clear the glyph and anchors right; otherwise it anchors left.
                if (!rechtsAanCheckbox && checkRechts || rechtsAanCheckbox && !checkRechts)
                {
                    isLeft_left = owner.Location.X + owner.Width;
                    left = owner.Location.X + (owner.Width - (helpButton.Width+16));
                    helpButton.PreferredAnchor = AnchorStyles.Right;
                }
                else
                    helpButton.PreferredAnchor = AnchorStyles.Left;
            }
            else if (owner is FSButton)
            {
                if((owner as FSButton).FlatStyle==FlatStyle.System)
                {
                    top++;
                    left--;
                }
            }

            // Any owner narrower than 50 also gets the strip outside to its right when the parent
            // has room.
            isLeft = isLeft || (owner.Size.Width < minimumWidthForCheckBoxAndRadioButtonMenuToTheRight && parent.Width >= isLeft_left + helpButton.Width);
            return new Drawing.Point(isLeft ? isLeft_left : left, top);
        }

        /// <summary>
        /// Repositions the strip with the same rules used when it was created.
        /// </summary>
        private static void Owner_LocationChanged(object? sender, EventArgs e)
        {
            // Determine where it has to be placed.
            if (sender is IHelp)
            {
                var owner = sender as IHelp;
                if (owner is Control control)
                {
                    if (owner.HelpButtonCtrl != null && owner.HelpButtonCtrl is Ctrl_HelpButton)
                        (owner.HelpButtonCtrl as Ctrl_HelpButton).Location = GetLocation(owner as Control, owner.HelpButtonCtrl as Ctrl_HelpButton);
                }
            }

        }

        private static void Owner_VisibleChanged(object? sender, EventArgs e)
        {
            var owner = sender as IHelp;

            // Only a wrapper FSPanel made by this service inside a flow panel mirrors the owner's
            // visibility, so the wrapper's place in the flow appears and disappears with the
            // owner.
            if (owner != null)
            {
                // If the parent of the control with the Help button is a FSPanel that is visible, that has been created by this service, set the visibility of the parent to that of the control itself.
                // -----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------
                if ((owner as Control)?.Parent?.Parent is FSFlowLayoutPanel || (owner as Control)?.Parent?.Parent is FlowLayoutPanel)
                  if ((owner as Control)?.Parent is FSPanel && ((owner as Control)?.Parent as FSPanel).AddedByHelpControls)
                    (owner as Control).Parent.Visible = (owner as Control).Visible;

                if (owner.HelpButtonCtrl != null && owner.HelpButtonCtrl is Ctrl_HelpButton)
                {
                    Ctrl_HelpButton helpButtonCtrl = owner.HelpButtonCtrl as Ctrl_HelpButton;
                    // The strip shows only when it is wanted and the owner is visible.
                    helpButtonCtrl.Visible = ((owner.HelpButtonCtrl as Ctrl_HelpButton).SetToShouldBeVisible && sender as Control is Control cc && cc.Visible);
                }
            }
        }

        public static void HelpButton_SettingsButtonClick(object? sender, EventArgs e)
        {
            if (GlobalSettings.ShowIniSettingsWindow != null)
            {
                if (sender is Ctrl_HelpButton)
                {
                    // HelpControlOwner must implement IIniFunctions, or this cast throws
                    // InvalidCastException.
                    GlobalSettings.ShowIniSettingsWindow((IIniFunctions)(sender as Ctrl_HelpButton).HelpControlOwner);
                }
            }
        }

        public static void HelpButton_Click(object? sender, EventArgs e)
        {
            // Does nothing when no ShowHelpMessage delegate is set or when the sender is not a
            // help strip.
            if (GlobalSettings.ShowHelpMessage != null)
            {
                if (sender is Ctrl_HelpButton)
                {
                    GlobalSettings.ShowHelpMessage((sender as Ctrl_HelpButton).HelpControlOwner as Control);
                }
            }
        }

        /// <summary>
        /// Unhooks, detaches and disposes the strip, then clears HelpButtonCtrl so a later
        /// ShowHideHelpButton(true) builds a fresh one. The owner's handlers are removed whenever
        /// HelpButtonCtrl was set.
        /// </summary>
        public static void RemoveShowHideHelpEvents(IHelp helpControl)
        {
            if (helpControl.HelpButtonCtrl!=null)
            {
                if (helpControl.HelpButtonCtrl is Ctrl_HelpButton helpButtonControl)
                {
                    helpButtonControl.HelpButtonClick -= HelpButton_Click;
                    helpButtonControl.SettingsButtonClick -= HelpButton_SettingsButtonClick;
                    helpButtonControl.Parent?.Controls.Remove(helpButtonControl);
                    helpButtonControl.DisposeImages();
                    helpButtonControl.Dispose();
                    helpControl.HelpButtonCtrl = null;
                } 
                if (helpControl is Control control)
                {
                    control.VisibleChanged -= Owner_VisibleChanged;
                    control.LocationChanged -= Owner_LocationChanged;
                }
            }
        }
    }
}
