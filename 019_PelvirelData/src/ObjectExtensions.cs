namespace Pelvirel;

/// <summary>
/// Small helpers on any object.
/// </summary>
public static class ObjectExtensions
{
    /// <summary>
    /// The object cast to T (null stays null).
    /// </summary>
    public static T As<T>(this object o) => (T)o;
}
