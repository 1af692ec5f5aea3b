namespace Pelvirel.Types;

/// <summary>Checks on enum values.</summary>
public static class EnumExtensions
{
    /// <summary>True when value is one of the named values of T.</summary>
    public static bool IsValueDefined<T>(int value) where T : struct, Enum =>
        Enum.IsDefined(typeof(T), Enum.ToObject(typeof(T), value));
}
