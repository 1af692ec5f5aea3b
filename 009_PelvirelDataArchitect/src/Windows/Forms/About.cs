/*
 * Shows an about dialog with the running product version and two links, where the constructor
 * stores each link's target as LinkData and both click handlers pass that string to Process.Start.
 */
using Pelvirel.Diagnostics;
using System;
using System.Windows.Forms;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    public partial class About : Pelvirel.Data.Architect.Windows.NonClient.BorderlessForm
    {
        public About()
        {
            InitializeComponent();

            // Replaces the designer's placeholder "1.0" with the version reported by the
            // application.
            lblVersion.Text = System.Windows.Forms.Application.ProductVersion;
            lblTrelloLink.Links.Add(new LinkLabel.Link { LinkData = "https://issues.example/data-architect" });

            // Build "settings" link.
            var folder = System.Windows.Forms.Application.LocalUserAppDataPath;
            // Drops the last folder, the product version, so the settings link opens the product
            // folder that all versions share.
            folder = System.IO.Path.GetDirectoryName(folder);
            lblLinkSettings.Links.Add(new LinkLabel.Link { LinkData = "file://" + folder });
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        private void lblTrelloLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData as string);
        }

        private void lblLinkSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData as string);
        }
    }
}
