/*
 * Theme choices kept in settings; System, value zero, is the default.
 */
namespace Pelvirel.Data.Architect.Configuration
{
    public enum ThemeMode
    {
        System = 0,
        Light = 1,
        Dark = 2,
    }
}
