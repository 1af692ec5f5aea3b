/*
 * A strip of up to two buttons, help and settings, attached to an IHelp owner. The owner-taking
 * constructor shows each button only when the owner supplies help text or a settings control, and
 * sizes the strip to fit the visible buttons. SetDefaults picks an anchor from the owner's layout,
 * and the button clicks are raised again as HelpButtonClick and SettingsButtonClick.
 */
using System.ComponentModel;

namespace System.Windows.Forms
{
    public partial class Ctrl_HelpButton : UserControl
    {
        public event EventHandler HelpButtonClick;
        public event EventHandler SettingsButtonClick;

        [DefaultValue((string)null)]
        [Localizable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public IHelp HelpControlOwner { get; set; }

        /// <summary>
        /// Records whether the strip is wanted at all; ShowHelpButtonService combines it with the
        /// owner's visibility whenever the owner is shown again.
        /// </summary>
        [DefaultValue(false )]
        [Localizable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool SetToShouldBeVisible { get; set; }

        /// <summary>
        /// Anchor side used by SetDefaults when the owner stretches; GetLocation in
        /// ShowHelpButtonService changes it for check boxes and radio buttons before SetDefaults
        /// reads it.
        /// </summary>
        [Localizable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(AnchorStyles.Right)]
        public AnchorStyles PreferredAnchor { get; set; } = AnchorStyles.Right;

        public Ctrl_HelpButton()
        {
            InitializeComponent();
        }

        public Ctrl_HelpButton(IHelp helpControlOwner)
        {
            InitializeComponent();

            btnClick.BackColor = ValraTro.GlobalSettings.NavigatorKnopKleur2;
            btnSettings.BackColor = ValraTro.GlobalSettings.NavigatorKnopKleur2;

            HelpControlOwner = helpControlOwner;
            // HelpButtonValid and SettingsButtonValid read HelpControlOwner, so it must be
            // assigned before they are called.
            btnClick.Visible = HelpButtonValid();

            btnSettings.Visible = SettingsButtonValid();
            // The width counts only the valid buttons, at BUTTONWIDTH (20) each: both valid gives
            // 40, and help text alone gives 20.
            Size = new Drawing.Size(BUTTONWIDTH * (HelpButtonValid()?1:0) + (SettingsButtonValid()?1:0) * BUTTONWIDTH, Height);

            if (SettingsButtonValid())
            {
                using (Drawing.Image original = Pelvirel.Controls.Properties.Resources.GearIcon)
                {
                     Drawing.Image newImage = (Drawing.Image)original.Clone();
                    original.Dispose();
                    btnSettings.BackgroundImage = newImage;
                }
            }
                
        }

        /// <summary>
        /// Docked owners get Right|Top, and an anchor spanning Left and Right or Top and Bottom is
        /// narrowed so the strip does not stretch. With PreferredAnchor Right, Left|Right|Top
        /// becomes Right|Top, and Top|Bottom|Left also becomes Right|Top.
        /// </summary>
        public void SetDefaults(Control owner)
        {
            AnchorStyles anchor = owner.Anchor;
            if (owner.Dock != DockStyle.None)
                anchor = AnchorStyles.Right | AnchorStyles.Top;
            else
            {
                if(anchor.HasFlag(AnchorStyles.Right) && anchor.HasFlag(AnchorStyles.Left))
                    anchor = PreferredAnchor | (anchor.HasFlag(AnchorStyles.Top) ? AnchorStyles.Top : AnchorStyles.Bottom);
                if (anchor.HasFlag(AnchorStyles.Top) && anchor.HasFlag(AnchorStyles.Bottom))
                    anchor = PreferredAnchor | AnchorStyles.Top;
            }
            Anchor = anchor;
        }

        private bool SettingsButtonValid()
        {
            return HelpControlOwner.GetIniSettingsCtrl!=null;
        }

        private bool HelpButtonValid()
        {
            return HelpControlOwner.HelpTekst != null && HelpControlOwner.HelpTekst.Trim() != "";
        }

        public void DisposeImages()
        {
            // The reference is cleared before disposing so the button no longer holds a disposed
            // image.
            Drawing.Image image1 = btnSettings.BackgroundImage;
            btnSettings.BackgroundImage = null;
            image1?.Dispose();
        }
        #region UI events
        private void btnClick_Click(object sender, EventArgs e)
        {
            // Raised again with this control as sender, because the service's handlers need it to
            // reach HelpControlOwner.
            if (HelpButtonClick != null)
                HelpButtonClick(this, e);
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            if (SettingsButtonClick != null)
                SettingsButtonClick(this, e);
        }
        #endregion

    }
}
