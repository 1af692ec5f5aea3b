using System.Text;

namespace Pelvirel.Text;

/// <summary>
/// Initializes Windows-1252 codepage support lazily and once on the first call to
/// <see cref="Encoding.GetEncoding(int)"/> — not at static construction time.
/// </summary>
public static class CodePagesInitializer
{
    /// <summary>
    /// The flag is not locked; two threads at once may both register, which is harmless since the
    /// provider is the same instance.
    /// </summary>
    private static bool initialized;
    public static void Initialize()
    {
        if (!initialized)
        {
            initialized = true;
            System.Text.Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        }
    }
}
