namespace System.Windows.Forms
{
    /// <summary>
    /// An error provider that also knows whether any control has an error, so a form can check all
    /// its fields first and save only when none failed.
    /// </summary>
    public class FSErrorProvider : ErrorProvider
    {
        private readonly HashSet<Control> controlsWithError = new HashSet<Control>();

        /// <summary>
        /// True while some control has a non-empty error text.
        /// </summary>
        public bool HasErrors => controlsWithError.Count > 0;

        /// <summary>
        /// Sets the error text of <paramref name="control"/>; an empty text clears it.
        /// </summary>
        public new void SetError(Control control, string value)
        {
            base.SetError(control, value);
            if (string.IsNullOrEmpty(value))
                controlsWithError.Remove(control);
            else
                controlsWithError.Add(control);
        }

        /// <summary>
        /// Clears the errors of all controls.
        /// </summary>
        public new void Clear()
        {
            base.Clear();
            controlsWithError.Clear();
        }
    }
}
