/*
 * A user control that shows the chosen color as the background of a full-size button. Clicking the
 * button opens a ColorDialog, and on OK the choice is stored through the Color property, which
 * sets a sticky change flag, repaints the button and decides whether the clear button appears.
 * Callers read the value as an ARGB integer through GetValue and Text. A help button is created on
 * first demand and docked at the right.
 */
using Pelvirel.CtrlF12;
using ValraTro;
using System;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public partial class FS_ColorPicker : UserControl, IUserInputControl, IHelp, IIniFunctions
    {
        [DefaultValue(false), Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ShowClearbuttonIfNotDefaultColor { get; set; }

        [DefaultValue(null), Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color? DefaultColor { get; set; }

        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Replaces the clear button color set in InitializeComponent with the globally configured
        /// one.
        /// </summary>
        public FS_ColorPicker()
        {
            InitializeComponent();
            btnClear.BackColor = GlobalSettings.NavigatorKnopKleur2;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected Color currentColor = Color.White;

        protected bool valueChanged = false;
        public event EventHandler OnColorChanged;
        private void Button_Click(object sender, EventArgs e)
        {
            ShowColorPicker();
        }

        /// <summary>
        /// A color with alpha 0, such as Transparent, opens the dialog at white. OnColorChanged is
        /// raised only here, not when Color or SetValue is assigned in code.
        /// </summary>
        protected void ShowColorPicker()
        {
            ColorDialog colorDlg = new ColorDialog();
            colorDlg.Color = currentColor.A == 0 ? Color.White : currentColor;
            colorDlg.AnyColor = true;
            colorDlg.AllowFullOpen = true;
            if (colorDlg.ShowDialog() == DialogResult.OK)
            {
                Color = colorDlg.Color;

                OnColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color Color
        {
            get
            {
                return currentColor;
            }
            set
            {
                // The flag is sticky: going from White to Red and back to White leaves it true
                // until GetValueChanged is set to false.
                valueChanged |= currentColor != value;
                currentColor = value;
                this.Button.BackColor = value;
                UpdateClearButton();
            }
        }

        /// <summary>
        /// Compares ARGB values, so a named color and an unnamed one with the same components count
        /// as equal; with no DefaultColor the comparison is against Transparent.
        /// </summary>
        private void UpdateClearButton()
        {
            btnClear.Visible = ShowClearbuttonIfNotDefaultColor && !(currentColor.ToArgb() == GetDefaultColor().ToArgb());
        }

        public int GetColorAsARGB()
        {
            return currentColor.ToArgb();
        }

        /// <summary>
        /// Reads as the ARGB integer in decimal, for example -1 for opaque white; assignments are
        /// ignored.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return GetValue().ToString();
            }
            [param: System.Diagnostics.CodeAnalysis.AllowNull]
            set
            {
            }
        }

        public object GetValue()
        {
            return Color.ToArgb();
        }

        /// <summary>
        /// Accepts a Color or an ARGB int, where -1 becomes opaque white; any other type, including
        /// null, is ignored.
        /// </summary>
        public void SetValue(object val)
        {

            if (val is Color) Color = (Color)val;
            else if (val is int) Color = Color.FromArgb((int)val);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool GetValueChanged
        {
            get
            {
                return valueChanged;
            }
            set
            {
                valueChanged = value;
            }
        }

        [Localizable(true)]
        [DefaultValue(null)]
        [Category("Pelvirel - F1")]
        public string HelpTekst
        {
            get => this.Button.HelpTekst;
            set => this.Button.HelpTekst = value;
        }

        public void ShowHelpButton(bool visible)
        {
            GetHelpButton().Visible = visible;
            GetHelpButton().SetToShouldBeVisible = visible;
        }

        /// <summary>
        /// Creates the help button once and caches it in HelpButtonCtrl, 2 pixels shorter than the
        /// control and docked right; later calls return the same instance.
        /// </summary>
        private Ctrl_HelpButton GetHelpButton()
        {
            if (HelpButtonCtrl == null)
            {
                HelpButtonCtrl = new Ctrl_HelpButton(this) { Visible = this.Visible, TabStop = false };
                var helpButton = ((Ctrl_HelpButton)HelpButtonCtrl);
                helpButton.Size = new Size(helpButton.Width, this.Height - 2);
                helpButton.HelpButtonClick += ShowHelpButtonService.HelpButton_Click;
                helpButton.SettingsButtonClick += ShowHelpButtonService.HelpButton_SettingsButtonClick;
                this.Controls.Add(((Ctrl_HelpButton)HelpButtonCtrl));
                ((Ctrl_HelpButton)HelpButtonCtrl).Dock = DockStyle.Right;
            }

            return HelpButtonCtrl as Ctrl_HelpButton;
        }

        [DefaultValue(null), Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), System.ComponentModel.Browsable(false)]
        public object HelpButtonCtrl { get; set; }

        [DefaultValue(null), Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), System.ComponentModel.Browsable(false)]
        public Func<IIniSettingsCtrl> GetIniSettingsCtrl { get; set; }

        private Color GetDefaultColor()
        {
            return DefaultColor.HasValue ? DefaultColor.Value: Color.Transparent;
        }

        /// <summary>
        /// Goes through the Color setter, so the clear button hides again and the change flag is
        /// set if the color differed.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            Color = GetDefaultColor();
        }
    }
}
