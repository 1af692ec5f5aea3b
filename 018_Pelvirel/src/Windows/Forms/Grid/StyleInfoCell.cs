namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Een cell in een SeltaTro control van Source.
    /// d.m.v de Value prop kun je waardes in de cell tonen.
    /// </summary>
    public class StyleInfoCell
    {
        /// <summary>
        /// Per-cell style; independent of Value, which may hold any object or null.
        /// </summary>
        public StyleInfo StyleInfo;

        public object Value;
    }
}
