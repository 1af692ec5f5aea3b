namespace Pelvirel.Presentation.WebApi
{
    /// <summary>
    /// Correspondents with the name of the DTO being transported.
    /// </summary>
    public enum RequestResultKind
    {
        /// <summary>
        /// Names must match the transported DTO names, so renaming a member breaks the mapping.
        /// </summary>
        Result,
        Request,
        Notify,
        State
    }
}
