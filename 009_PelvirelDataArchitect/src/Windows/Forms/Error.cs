/*
 * Shows exceptions to the user. ShowException sends two error codes of AdsException to a short
 * message box. Every other exception goes to ShowError, which opens a modal dialog with the OS
 * version and the full exception text. From that dialog the user can copy the text, open the
 * report link, restart the app or exit it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelvirel.Diagnostics;

namespace Pelvirel.Data.Architect.Windows.Forms;

internal class Error : Form
{
	private IContainer components;

	private FSButton btnOk;

	private FSButton btnRestart;

	private FSTextBox text;

	private FSButton btnKopieer;

	private LinkLabel lblTrelloLink;

	private FSButton btnCloseApp;

	private Label letop;

	public Error()
	{
		InitializeComponent();
		lblTrelloLink.Links.Add(new LinkLabel.Link
		{
			LinkData = "https://tracker.example/issues"
		});
	}

	/// <summary>
	/// Only an AdsException with code 5175 or 7008 gets the short message. Other codes and every
	/// other exception type fall through to the dialog with exc.ToString(), which includes the
	/// stack trace.
	/// </summary>
	internal static void ShowException(Exception exc)
	{
		if (exc is AdsException ex)
		{
			switch (ex.ErrorCode)
			{
			case 5175:
				Pelvirel.Data.Architect.Windows.Forms.Message.Show(Main.Instance, "Advantage Database", "Error Code", ex.Message);
				return;
			case 7008:
				Pelvirel.Data.Architect.Windows.Forms.Message.Show(Main.Instance, "Advantage Database", "Error Code", ex.Message);
				return;
			}
		}
		ShowError(exc.ToString());
	}

	private static void ShowError(string message)
	{
		Error error = new Error();
		string versionString = Environment.OSVersion.VersionString;
		// The OS version goes on the first line, so copied text carries it along with the message.
		error.text.Text = versionString + "\r\n" + message.ToString();
		error.ShowDialog(Main.Instance);
	}

	private void btnRestart_Click(object sender, EventArgs e)
	{
		System.Windows.Forms.Application.Restart();
	}

	private void btnKopieer_Click(object sender, EventArgs e)
	{
		Clipboard.SetText(text.Text);
	}

	private void lblTrelloLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		Process.Start(e.Link.LinkData as string);
	}

	private void btnCloseApp_Click(object sender, EventArgs e)
	{
		System.Windows.Forms.Application.Exit();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		btnOk = new FSButton();
		btnRestart = new FSButton();
		text = new FSTextBox();
		btnKopieer = new FSButton();
		lblTrelloLink = new LinkLabel();
		btnCloseApp = new FSButton();
		letop = new Label();
		SuspendLayout();
		btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		btnOk.DialogResult = DialogResult.Cancel;
		btnOk.Image = null;
		btnOk.Location = new Point(581, 397);
		btnOk.Name = "btnOk";
		btnOk.ShortCutKey = Keys.None;
		btnOk.Size = new Size(75, 30);
		btnOk.TabIndex = 6;
		btnOk.Text = "OK";
		btnOk.TextdraaiValue = "";
		btnOk.TextGedraaid = false;
		btnOk.UseVisualStyleBackColor = true;
		btnRestart.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		btnRestart.DialogResult = DialogResult.Cancel;
		btnRestart.Image = null;
		btnRestart.Location = new Point(500, 397);
		btnRestart.Name = "btnRestart";
		btnRestart.ShortCutKey = Keys.None;
		btnRestart.Size = new Size(75, 30);
		btnRestart.TabIndex = 7;
		btnRestart.Text = "Restart";
		btnRestart.TextdraaiValue = "";
		btnRestart.TextGedraaid = false;
		btnRestart.UseVisualStyleBackColor = true;
		btnRestart.Click += new EventHandler(btnRestart_Click);
		text.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		text.Location = new Point(13, 38);
		text.Multiline = true;
		text.Name = "text";
		text.ReadOnly = true;
		text.ScrollBars = ScrollBars.Both;
		text.Size = new Size(643, 344);
		text.TabIndex = 8;
		btnKopieer.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
		btnKopieer.Image = null;
		btnKopieer.Location = new Point(13, 397);
		btnKopieer.Name = "btnKopieer";
		btnKopieer.ShortCutKey = Keys.None;
		btnKopieer.Size = new Size(150, 30);
		btnKopieer.TabIndex = 9;
		btnKopieer.Text = "Copy error message";
		btnKopieer.TextdraaiValue = "";
		btnKopieer.TextGedraaid = false;
		btnKopieer.UseVisualStyleBackColor = true;
		btnKopieer.Click += new EventHandler(btnKopieer_Click);
		lblTrelloLink.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
		lblTrelloLink.AutoSize = true;
		lblTrelloLink.LinkBehavior = LinkBehavior.HoverUnderline;
		lblTrelloLink.LinkColor = Color.FromArgb(41, 128, 185);
		lblTrelloLink.Location = new Point(169, 404);
		lblTrelloLink.Name = "lblTrelloLink";
		lblTrelloLink.Size = new Size(126, 17);
		lblTrelloLink.TabIndex = 10;
		lblTrelloLink.TabStop = true;
		lblTrelloLink.Text = "Report issues here…";
		lblTrelloLink.LinkClicked += new LinkLabelLinkClickedEventHandler(lblTrelloLink_LinkClicked);
		btnCloseApp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		btnCloseApp.DialogResult = DialogResult.Cancel;
		btnCloseApp.Image = null;
		btnCloseApp.Location = new Point(419, 397);
		btnCloseApp.Name = "btnCloseApp";
		btnCloseApp.ShortCutKey = Keys.None;
		btnCloseApp.Size = new Size(75, 30);
		btnCloseApp.TabIndex = 11;
		btnCloseApp.Text = "Close app";
		btnCloseApp.TextdraaiValue = "";
		btnCloseApp.TextGedraaid = false;
		btnCloseApp.UseVisualStyleBackColor = true;
		btnCloseApp.Click += new EventHandler(btnCloseApp_Click);
		letop.AutoSize = true;
		letop.Font = new Font("Segoe UI", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
		letop.ForeColor = Color.Red;
		letop.Location = new Point(13, 10);
		letop.Name = "letop";
		letop.Size = new Size(643, 25);
		letop.TabIndex = 12;
		letop.Text = "MAAK GEEN SCREENSHOT VAN DEZE ERROR, MAAR KOPIEER DE TEKST";
		base.AcceptButton = btnOk;
		base.AutoScaleDimensions = new SizeF(7f, 17f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = btnOk;
		base.ClientSize = new Size(669, 440);
		base.Controls.Add(letop);
		base.Controls.Add(btnCloseApp);
		base.Controls.Add(lblTrelloLink);
		base.Controls.Add(btnKopieer);
		base.Controls.Add(text);
		base.Controls.Add(btnRestart);
		base.Controls.Add(btnOk);
		Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		MinimumSize = new Size(573, 333);
		base.Name = "Error";
		base.Padding = new Padding(10);
		base.ShowIcon = false;
		base.StartPosition = FormStartPosition.CenterParent;
		Text = "Error";
		ResumeLayout(false);
		PerformLayout();
	}
}
