namespace System
{
    /// <summary>Enum.TryParse with a runtime enum type, which net48 lacks.</summary>
    public static class EnumParseExtensions
    {
        extension(Enum)
        {
            public static bool TryParse(Type enumType, string value, bool ignoreCase, out object result)
            {
                try
                {
                    result = Enum.Parse(enumType, value, ignoreCase);
                    return true;
                }
                catch (ArgumentException)
                {
                    result = null;
                    return false;
                }
                catch (OverflowException)
                {
                    result = null;
                    return false;
                }
            }
        }
    }
}
