namespace Pelvirel
{
    /// <summary>
    /// Turns a value given for an enum lookup (the enum value, its number or its name) into the
    /// enum value itself.
    /// </summary>
    public static class LookupEnumHelper
    {
        /// <summary>
        /// The enum value of enumType that value stands for, or null when it stands for none.
        /// </summary>
        public static object NormalizeEnumValue(Type enumType, object value)
        {
            if (value == null || !enumType.IsEnum)
                return null;
            if (value.GetType() == enumType)
                return value;
            if (value is string text)
            {
                text = text.Trim();
                if (long.TryParse(text, out long number))
                    return Enum.ToObject(enumType, number);
                try
                {
                    return Enum.Parse(enumType, text, true);
                }
                catch (ArgumentException)
                {
                    return null;
                }
            }
            if (value is Enum || value is IConvertible)
            {
                try
                {
                    return Enum.ToObject(enumType, Convert.ToInt64(value));
                }
                catch (Exception ex) when (ex is InvalidCastException or FormatException or OverflowException)
                {
                    return null;
                }
            }
            return null;
        }
    }
}
