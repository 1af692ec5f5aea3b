/*
 * Holds text box state for a view model, and flags the view as changed whenever Text or Enabled is
 * assigned.
 */
using Pelvirel.Presentation.Abstractions.Views;
using System.Drawing;

// CODE PORTING: ok 
namespace Pelvirel.Application.Views;

public class TextBox : View, ITextBox
{
    #region Properties

    //ALG-2995 viewmodel had setters.
    private string? text;
    public string? Text
    {
        get => text;
        set
        {
            // Unlike Label, HasChanged is set even when the value is the same, so Clear on an
            // empty box still flags a change.
            text = value;
            MarkHasChanged();
        }
    }
    public Color? BackColor { get; set; }
    /// <summary>
    /// Get-only and never assigned, so it stays null.
    /// </summary>
    public int? TextLength { get; }
    #region enabled

    private bool? enabled;

    public bool? Enabled
    {
        get => enabled;
        set
        {
            enabled = value;
            MarkHasChanged();
        }
    }
    #endregion
    #endregion
    #region Methods

    public void Clear() => Text = "";

    /// <summary>
    /// Always returns false; Select and SelectAll do nothing.
    /// </summary>
    public bool Focus() => false;

    public void Select()
    {
    }

    public void SelectAll()
    {
    }
    #endregion
}
