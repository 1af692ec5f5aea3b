namespace ZenviLio;

public static class GlobalSettings
{
    /// <summary>
    /// Fixed default location width; LocatieLengte starts equal to it and may be changed at
    /// runtime.
    /// </summary>
    public const int ORIGLOCATIELENGTE = 6;

    public static int LocatieLengte { get; set; } = 6;
}
