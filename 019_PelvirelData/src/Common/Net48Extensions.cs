#if !NETCOREAPP
namespace Pelvirel;

/// <summary>
/// string.StartsWith(char), which net48 lacks, with the same meaning.
/// </summary>
internal static class Net48StringExtensions
{
    extension(string s)
    {
        public bool StartsWith(char c) => s.Length > 0 && s[0] == c;
    }
}
#endif

