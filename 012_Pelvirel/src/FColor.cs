using System.Drawing;

namespace Pelvirel;

/// <summary>
/// A colour that can be told light or dark and mixed with another colour.
/// </summary>
public class FColor
{
    /// <summary>
    /// Light or dark, by perceived brightness.
    /// </summary>
    public enum Luminanties
    {
        Licht,
        Donker,
    }

    public FColor(Color color)
    {
        Color = color;
    }

    public Color Color { get; private set; }

    /// <summary>
    /// Light when the perceived brightness (0.299 R + 0.587 G + 0.114 B) is at least half.
    /// </summary>
    public Luminanties Luminantie => 0.299 * Color.R + 0.587 * Color.G + 0.114 * Color.B >= 127.5 ? Luminanties.Licht : Luminanties.Donker;

    /// <summary>
    /// Mixes color in with the given weight against 1 for the current colour: 0.05 moves it
    /// slightly towards color, 2 two thirds of the way. Alpha is kept.
    /// </summary>
    public void AddColor(Color color, double weight)
    {
        int Mix(int own, int other) => (int)System.Math.Round((own + other * weight) / (1 + weight));
        Color = Color.FromArgb(Color.A, Mix(Color.R, color.R), Mix(Color.G, color.G), Mix(Color.B, color.B));
    }

    /// <summary>
    /// Text colour that reads on this colour as a grid background: black on light, white on dark.
    /// </summary>
    public Color GetForeColorVoorGrid() => Luminantie == Luminanties.Licht ? Color.Black : Color.White;

    public static implicit operator Color(FColor color) => color.Color;
}
