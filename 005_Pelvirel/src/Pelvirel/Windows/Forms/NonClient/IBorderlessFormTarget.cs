using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.NonClient;

/// <summary>
/// A form drawn without the system border: the service draws its caption and frame.
/// </summary>
public interface IBorderlessFormTarget
{
    Form Form { get; }
}

/// <summary>
/// How a borderless form's caption is drawn.
/// </summary>
public enum BorderlessCaptionType
{
    Default
}
