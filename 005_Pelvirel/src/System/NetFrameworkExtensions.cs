// The members newer .NET has and net48 lacks, which this library's sources call: C# 14 extension
// members, so the calling lines stay as written.
using System.Text;

namespace System
{
    internal static class NetFrameworkExtensions
    {
        extension(Math)
        {
            /// <summary>The value limited to min..max.</summary>
            public static double Clamp(double value, double min, double max) => value < min ? min : value > max ? max : value;
        }

        extension(string s)
        {
            /// <summary>Whether the text starts with the character.</summary>
            public bool StartsWith(char value) => s.Length > 0 && s[0] == value;

            /// <summary>Every occurrence of oldValue replaced, compared as comparisonType says.</summary>
            public string Replace(string oldValue, string newValue, StringComparison comparisonType)
            {
                if (string.IsNullOrEmpty(oldValue))
                    throw new ArgumentException("The text to replace is empty.", nameof(oldValue));
                var result = new StringBuilder();
                int start = 0, index;
                while ((index = s.IndexOf(oldValue, start, comparisonType)) >= 0)
                {
                    result.Append(s, start, index - start).Append(newValue);
                    start = index + oldValue.Length;
                }
                return result.Append(s, start, s.Length - start).ToString();
            }

            /// <summary>How often the text holds value, counting occurrences that do not overlap.</summary>
            public int Count(string value)
            {
                int count = 0, index = 0;
                while (!string.IsNullOrEmpty(value) && (index = s.IndexOf(value, index, StringComparison.Ordinal)) >= 0)
                {
                    count++;
                    index += value.Length;
                }
                return count;
            }
        }

        extension(IntPtr)
        {
            public static bool operator ==(IntPtr left, int right) => left.ToInt64() == right;
            public static bool operator !=(IntPtr left, int right) => left.ToInt64() != right;
        }
    }
}

namespace System.Windows.Forms
{
    /// <summary>
    /// The colour mode of the application's forms (newer Windows Forms has it).
    /// </summary>
    public enum SystemColorMode
    {
        Classic,
        Dark
    }

    /// <summary>
    /// Application.SetColorMode, which net48 lacks. net48's forms have no colour mode of their own
    /// (the dark mode recolours each control), so there is nothing to set.
    /// </summary>
    public static class ApplicationColorModeExtensions
    {
        extension(Application)
        {
            public static void SetColorMode(SystemColorMode systemColorMode)
            {
            }
        }
    }
}
