using System.Text.Json;

namespace Pelvirel.Json
{
    /// <summary>
    /// JSON text checks.
    /// </summary>
    internal static class FJson
    {
        /// <summary>
        /// True when <paramref name="text"/> is one well-formed JSON value.
        /// </summary>
        internal static bool IsValid(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return false;
            try
            {
                using (JsonDocument.Parse(text))
                    return true;
            }
            catch (JsonException)
            {
                return false;
            }
        }
    }
}
