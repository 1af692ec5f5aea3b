/*
 * Starts hidden; Show sets the text and reveals the control, Hide hides it and keeps the last
 * text.
 */
namespace Pelvirel.Controls.FSControls
{
  public partial class InfoLabel : UserControl
  {
    public InfoLabel()
    {
      InitializeComponent();

      Visible = false;
    }

    public void Show(string infotext)
    {
      fsLabel1.Text = infotext;
      Visible = true;
    }

    public void Hide()
    {
      Visible = false;
    }
  }
}
