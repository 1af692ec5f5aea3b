namespace System.Windows.Forms;

/// <summary>
/// The numeric values are given explicitly, so keep them stable if they are stored or compared as
/// numbers.
/// </summary>
public enum CompositeControlEvents
{
    ReturnedFronNextButton = 0, ChangedToNextControl = 1, CompositeFormClosed = 2
}

public class CompositeControlEventArgs : EventArgs
{
    public CompositeControlEvents Event { get; set; }

    public EventArgs Args { get; set; }
}
