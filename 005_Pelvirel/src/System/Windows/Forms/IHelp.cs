namespace System.Windows.Forms
{
    /// <summary>
    /// A control with an ini-settings window behind a right click; GetIniSettingsCtrl gives the
    /// settings the window shows.
    /// </summary>
    public interface IIniFunctions
    {
        Func<IIniSettingsCtrl> GetIniSettingsCtrl { get; set; }
    }

    /// <summary>
    /// The settings a control shows in the ini-settings window; the host program supplies them.
    /// </summary>
    public interface IIniSettingsCtrl
    {
    }

    /// <summary>
    /// A control with an F1 help text, shown through a small help button next to it.
    /// </summary>
    public interface IHelp
    {
        string HelpTekst { get; set; }
        object HelpButtonCtrl { get; set; }
        Func<IIniSettingsCtrl> GetIniSettingsCtrl { get; set; }
    }

    /// <summary>
    /// A control the user enters a value in: GetValue gives it, GetValueChanged tells whether the
    /// user changed it since it was last reset.
    /// </summary>
    public interface IUserInputControl
    {
        object GetValue();
        bool GetValueChanged { get; set; }
    }

    /// <summary>
    /// The kind of number an FSNumberBox takes.
    /// </summary>
    public enum NumberType
    {
        Integer,
        Int,
        Long,
        Real
    }

    /// <summary>
    /// How a width is given: in pixels (Absolute) or as a share of the parent (Percent).
    /// </summary>
    public enum WidthSizeStyle
    {
        Absolute,
        Percent
    }
}
