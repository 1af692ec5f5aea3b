namespace ZenviLio;

public static class GlobalSettings
{
    /// <summary>
    /// Fixed default location width; LocatieLengte starts equal to it and may be changed at
    /// runtime.
    /// </summary>
    public const int ORIGLOCATIELENGTE = 6;

    public static int LocatieLengte { get; set; } = 6;

    /// <summary>
    /// Width of customer and salesperson codes (DEBITEUR.DEBNRLENGTH).
    /// </summary>
    public static int KlantLengte { get; set; } = DEBITEUR.DEBNRLENGTH;
}
