namespace Pelvirel.CtrlF12;

/// <summary>
/// base class for GetControlDefinition();
/// define control of app.
/// </summary>
public abstract class ControlIdentifierBase
{
    /// <summary>
    /// file name to save in
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// text to be shown in the ControlTree tree
    /// </summary>
    public string Text { get; set; }
    /// <summary>
    /// only available for read operations (in <see cref="CtrlF12TreeNodeManager"/>)
    /// </summary>
    public bool ReadOnly { get; set; }

    /// <summary>
    /// List of <see cref="CtrlF12Info"/>s to make the tree as divers as needed.
    /// </summary>
    public List<ControlIdentifierBase> Children { get; set; }
    /// <summary>
    /// Used by <see cref="XmlSerializer"/>, do not remove
    /// </summary>
    public ControlIdentifierBase()
    {
        // Initialized empty so a deserialized instance that lacks these elements has no null
        // members.
        Name = string.Empty;
        Text = string.Empty;
        Children = new();
    }
}
