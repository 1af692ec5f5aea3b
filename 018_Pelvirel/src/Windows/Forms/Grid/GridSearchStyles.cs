namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Default is 0, so an unset search style reads as Default.
    /// </summary>
    public enum GridSearchStyles
    {
        Default,
        Lean,
        Extended,
        // Lean searches the chosen column on every keystroke; Extended lays all columns out.
        Incremental = Lean,
        MultiColumnHorizontal = Extended
    }
}
