/*
 * Holds label state for a view model: text, visibility, colours and alignment, with FSLabel adding
 * one nullable theme flag.
 */
using Pelvirel.Presentation.Abstractions.Views;
using Color = System.Drawing.Color;

// CODE PORTING: ok 
namespace Pelvirel.Application.Views;

public class FSLabel : Label, IFSLabel
{
    #region Properties

    public bool? GeenThemeColors { get; set; }
    #endregion
}

public class Label : View, ILabel
{
    #region Constructors

    /// <summary>
    /// New labels start bottom-aligned, while every other property starts as null.
    /// </summary>
    public Label()
    {
        TextAlign = ContentAlignment.Bottom;
    }
    #endregion
    #region Properties

    //ALG-2995 viewmodel had setters. Did they ever change?
    private string? text;
    public string? Text
    {
        get => text;
        set
        {
            // HasChanged is set only when the text really differs, so assigning the same string
            // leaves it false.
            if (value != text)
            {
                text = value;
                MarkHasChanged();
            }
        }
    }
    public bool? Visible { get; set; }
    public Color? ForeColor { get; set; }
    public Color? BackColor { get; set; }
    #endregion
    #region Methods

    /// <summary>
    /// No-op.
    /// </summary>
    public void Invalidate()
    {
    }
    #region Properties

    public ContentAlignment? TextAlign { get; set; }
    #endregion
    #endregion
}
