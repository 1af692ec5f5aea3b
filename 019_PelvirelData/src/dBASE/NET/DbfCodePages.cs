using System.Text;

namespace dBASE.NET;

/// <summary>
/// Provides mapping between dBASE language drivers and .NET encodings.
/// </summary>
internal static class DbfCodePages
{
    /// <summary>
    /// Initializes the <see cref="DbfCodePages"/> class.
    /// </summary>
    static DbfCodePages()
    {
        // Must run before any GetEncoding call below, because code pages such as 437, 850 and 866
        // are not available in .NET unless this provider is registered.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
    }

    /// <summary>
    /// Resolves the encoding associated with the specified dBASE language driver.
    /// </summary>
    /// <param name="languageDriver">The language driver byte value from the DBF header.</param>
    /// <param name="fallbackEncoding">
    /// The encoding to use when the language driver is unknown or unmapped.
    /// </param>
    /// <returns>
    /// The resolved <see cref="Encoding"/> instance.
    /// </returns>
    internal static Encoding ResolveEncoding(byte languageDriver, Encoding fallbackEncoding)
    {
        // Both 0x03 and 0x57 give code page 1252. Any other byte, including 0x00, returns
        // fallbackEncoding unchanged.
        return languageDriver switch
        {
            0x01 => Encoding.GetEncoding(437),   // DOS United States
            0x02 => Encoding.GetEncoding(850),   // DOS Multilingual
            0x03 => Encoding.GetEncoding(1252),  // Windows ANSI Latin I
            0x57 => Encoding.GetEncoding(1252),  // ANSI (aka ISO 8859-1)
            0x64 => Encoding.GetEncoding(852),   // DOS Latin 2
            0x65 => Encoding.GetEncoding(866),   // DOS Russian

            _ => fallbackEncoding,
        };
    }

    /// <summary>
    /// Gets the dBASE language driver byte that corresponds to the specified encoding.
    /// </summary>
    /// <param name="encoding">The encoding being used for the table.</param>
    /// <returns>
    /// A dBASE language driver identifier. <c>0x00</c> is returned when no language driver is defined (default).
    /// </returns>
    internal static byte GetLanguageDriver(Encoding encoding)
    {
        // This is not a full inverse of ResolveEncoding. Code page 1252 always becomes 0x03 and
        // never 0x57, and any unlisted code page becomes 0x00, which reads back as the caller's
        // fallback.
        return encoding.CodePage switch
        {
            437 => 0x01,   // DOS United States
            850 => 0x02,   // DOS Multilingual
            1252 => 0x03,  // Windows ANSI Latin I
            852 => 0x64,   // DOS Latin 2
            866 => 0x65,   // DOS Russian

            _ => 0x00,     // No language driver defined (default)
        };
    }
}
