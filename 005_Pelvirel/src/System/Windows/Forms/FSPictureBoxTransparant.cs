/*
 * Picture box whose BackColor goes through the theme. The setter records the colour kind through
 * FSLabel.GetPelvirelKleurType and keeps the raw colour, and the getter maps that kind to a theme
 * colour unless GeenThemeColors is set.
 */
namespace System.Windows.Forms;

public class FSPictureBoxTransparant : PictureBox
{
    private FSLabel.PelvirelKleuren BackColorKleur;

    [Category("Pelvirel - F1")]
    [Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
    [Browsable(false)]
    [ReadOnly(true)]
    [Obsolete("Wordt verwijderd na hergeneratie van de UI")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Guid UniekID { get; set; }

    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool GeenThemeColors { get; set; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override Color BackColor
    {
        // With GeenThemeColors off, the recorded kind and the raw base colour are both handed to
        // FSLabel.GetThemeColor, which supplies the colour returned.
        get => GeenThemeColors ? base.BackColor : FSLabel.GetThemeColor(BackColorKleur, base.BackColor);
        set
        {
            BackColorKleur = FSLabel.GetPelvirelKleurType(value);
            base.BackColor = value;
        }
    }
}
