namespace System.Windows.Forms;

/// <summary>
/// The numeric values are given explicitly, so keep them stable if they are stored or compared as
/// numbers.
/// </summary>
public enum CompositeControlEvents
{
    ReturnedFronNextButton = 0, ChangedToNextControl = 1, CompositeFormClosed = 2, MouseDown = 3, MouseUp = 4
}

public class CompositeControlEventArgs : EventArgs
{
    public CompositeControlEvents Event { get; set; }

    public EventArgs Args { get; set; }
}

public delegate void CompositeControlEventHandler(object sender, CompositeControlEventArgs e);

/// <summary>
/// A control made of child controls that raises their mouse events as its own.
/// </summary>
public interface ICompositeControl
{
    event CompositeControlEventHandler CompositeControlEvent;
}
