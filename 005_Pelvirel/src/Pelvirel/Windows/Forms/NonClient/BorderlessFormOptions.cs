/*
 * Settings for a borderless form. A null Resizing is filled in by the service from the form's
 * border style.
 */
namespace Pelvirel.Windows.Forms.NonClient;

public class BorderlessFormOptions
{
    public bool? Resizing { get; set; }

    public int? VirtualCaptionHeight { get; set; }

    public BorderlessCaptionType CaptionType { get; set; } = BorderlessCaptionType.Default;

    public BorderlessFormOptions()
    {
    }
}
