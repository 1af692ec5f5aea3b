/*
 * Defines a toolbar button that carries localizable help text and can open a settings window on
 * right-click, in addition to the forwarded designer properties. SetIniSettingMouseUp stores the
 * settings factory and hooks MouseUp. The handler then passes the button to
 * GlobalSettings.ShowIniSettingsWindow whenever the right button is released and a factory is set.
 * Dispose unhooks the handler.
 */
using Pelvirel.Controls;
using Microsoft.Win32.SafeHandles;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Metrics;
using System.Drawing.Design;


namespace System.Windows.Forms
{
    public class FSToolStripButton : ToolStripButton, IHelp, IIniFunctions
    {
        private const string ENDCHARACTERS = " *!*";
        
        [Category("Pelvirel - F1"),
        Description("Uniek ID gebruikt voor de F1 help texten." +
        "\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID"),
        Obsolete("Wordt verwijderd na hergeneratie van de UI"),
        Browsable(false),
        ReadOnly(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }
        
        public FSToolStripButton()
        {
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string ToolTipText
        {
            get { return base.ToolTipText; }
            set { base.ToolTipText = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int ImageIndex
        {
            get { return base.ImageIndex; }
            set { base.ImageIndex = value; }
        }

        /// <summary>
        /// Localizable(true), unlike the other properties, so the designer stores it in resources
        /// per culture; null means there is no help text.
        /// </summary>
        [Localizable(true),
         DefaultValue(null),
         Category("Pelvirel - F1")]
        public string? HelpTekst { get; set; }

        [DefaultValue(null),
        Browsable(false),
        Localizable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object? HelpButtonCtrl { get; set; }

        /// <summary>
        /// Stays null until SetIniSettingMouseUp assigns it, and the MouseUp handler does nothing
        /// while it is null.
        /// </summary>
        [DefaultValue(null),
        Browsable(false),
        Localizable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Func<IIniSettingsCtrl>? GetIniSettingsCtrl { get; set; }

        private bool helpVisible = false;
        public void ShowHelpButton(bool visible)
        {
            if (GetIniSettingsCtrl != null)
            {
                if (visible)
                {

                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Each call adds one more MouseUp subscription, so calling it twice makes a single
        /// right-click run the handler twice; Dispose removes only one subscription.
        /// </summary>
        public void SetIniSettingMouseUp(Func<IIniSettingsCtrl> func)
        {
            GetIniSettingsCtrl = func;
            MouseUp += FSToolStripMenuItem_MouseUp;
        }

        /// <summary>
        /// Runs on release, so the settings window opens only after the right button is let go, and
        /// only while a factory is set.
        /// </summary>
        private void FSToolStripMenuItem_MouseUp(object? sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && GetIniSettingsCtrl != null)
            {
                GlobalSettings.ShowIniSettingsWindow(this);
            }
        }

        /// <summary>
        /// Unsubscribing is harmless when SetIniSettingMouseUp was never called, because removing a
        /// handler that is not attached does nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                MouseUp -= FSToolStripMenuItem_MouseUp;
            }
            base.Dispose(disposing);
        }
    }
}
