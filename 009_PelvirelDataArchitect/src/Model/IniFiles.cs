namespace Pelvirel.Data.Architect.Model
{
    /// <summary>
    /// The ini files of one user, by name.
    /// </summary>
    internal class IniFiles : List<string>
    {
    }
}
