using System.Text;

namespace Pelvirel.Text;

/// <summary>
/// Provides the Windows-1252 encoding, registering code page support on first use.
/// </summary>
public static class Encoding
{
    private static System.Text.Encoding _defaultEncoding;

    /// <summary>
    /// Retourneert de Windows-1252 encoding.
    /// </summary>
    /// <param name="codepage">Het codepage-nummer; wordt genegeerd</param>
    /// <returns>De Windows-1252 encoding</returns>
    public static System.Text.Encoding GetEncoding(int codepage)
    {
        CodePagesInitializer.Initialize();
        return System.Text.Encoding.GetEncoding(1252);
    }

    /// <summary>
    /// Windows-1252 encoding, eenmalig opgehaald
    /// </summary>
    public static System.Text.Encoding Default => _defaultEncoding ?? (_defaultEncoding = GetEncoding(1252));
}
