#if !NETCOREAPP
namespace Pelvirel;

/// <summary>
/// string.StartsWith(char) and Split(char, options), which net48 lacks, with the same meaning.
/// </summary>
internal static class Net48StringExtensions
{
    extension(string s)
    {
        public bool StartsWith(char c) => s.Length > 0 && s[0] == c;

        public string[] Split(char separator, StringSplitOptions options) => s.Split(new[] { separator }, options);
    }
}

/// <summary>
/// Stack.TryPop, which net48 lacks, with the same meaning.
/// </summary>
internal static class Net48StackExtensions
{
    extension<T>(Stack<T> stack)
    {
        public bool TryPop(out T result)
        {
            if (stack.Count == 0)
            {
                result = default;
                return false;
            }

            result = stack.Pop();
            return true;
        }
    }
}
#endif

