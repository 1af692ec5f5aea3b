using System;
using System.Globalization;

namespace Pelvirel;

/// <summary>
/// Rounding of stored numbers and the small calculator of number boxes.
/// </summary>
public static class FsMath
{
    /// <summary>
    /// Number of decimals amounts are rounded to; a negative value turns rounding off.
    /// </summary>
    public static int decimals = 2;

    /// <summary>
    /// Format string that shows a number with <see cref="decimals"/> decimals ("G" when rounding
    /// is off).
    /// </summary>
    public static string format => decimals < 0 ? "G" : "F" + decimals;

    /// <summary>
    /// Rounds half away from zero (2.345 to 2.35); a negative count leaves the value as it is.
    /// </summary>
    public static double Round(double value, int decimalCount)
    {
        if (decimalCount < 0)
            return value;
        // Via decimal, so that 2.345 (stored as 2.34499..) still rounds up.
        if (Math.Abs(value) < 7.9e27 && decimalCount <= 15)
            return (double)Math.Round((decimal)value, decimalCount, MidpointRounding.AwayFromZero);
        return Math.Round(value, Math.Min(decimalCount, 15), MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Rounds away from zero to the given decimals (2.301 to 2.31); a negative count leaves the
    /// value as it is.
    /// </summary>
    public static double RoundUp(double value, int decimalCount)
    {
        if (decimalCount < 0)
            return value;
        var rounded = Round(value, decimalCount);
        if (rounded == value || Math.Abs(rounded) > Math.Abs(value))
            return rounded;
        var step = Math.Pow(10, -decimalCount);
        return Round(rounded + Math.Sign(value) * step, decimalCount);
    }

    /// <summary>
    /// Works out an expression with + - * / and parentheses (numbers in the current culture) and
    /// returns it as the given type (int, long, decimal, float or double). Empty text is 0.
    /// </summary>
    public static object CalculateString(string expression, Type type)
    {
        double result = 0;
        if (!string.IsNullOrWhiteSpace(expression))
        {
            var parser = new Parser(expression);
            result = parser.ParseExpression();
            parser.SkipSpaces();
            if (!parser.AtEnd)
                throw new FormatException("Unexpected text in: " + expression);
        }
        if (type == typeof(int))
            return (int)Math.Round(result, MidpointRounding.AwayFromZero);
        if (type == typeof(long))
            return (long)Math.Round(result, MidpointRounding.AwayFromZero);
        if (type == typeof(decimal))
            return (decimal)result;
        if (type == typeof(float))
            return (float)result;
        return result;
    }

    private sealed class Parser
    {
        private readonly string text;
        private int pos;
        private readonly NumberFormatInfo numberFormat = NumberFormatInfo.CurrentInfo;

        public Parser(string text)
        {
            this.text = text;
        }

        public bool AtEnd => pos >= text.Length;

        public void SkipSpaces()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
        }

        private bool Take(char c)
        {
            SkipSpaces();
            if (pos < text.Length && text[pos] == c)
            {
                pos++;
                return true;
            }
            return false;
        }

        public double ParseExpression()
        {
            double value = ParseTerm();
            while (true)
            {
                if (Take('+'))
                    value += ParseTerm();
                else if (Take('-'))
                    value -= ParseTerm();
                else
                    return value;
            }
        }

        private double ParseTerm()
        {
            double value = ParseFactor();
            while (true)
            {
                if (Take('*'))
                    value *= ParseFactor();
                else if (Take('/'))
                    value /= ParseFactor();
                else
                    return value;
            }
        }

        private double ParseFactor()
        {
            if (Take('-'))
                return -ParseFactor();
            if (Take('+'))
                return ParseFactor();
            if (Take('('))
            {
                double value = ParseExpression();
                if (!Take(')'))
                    throw new FormatException("Missing ) in: " + text);
                return value;
            }
            SkipSpaces();
            int start = pos;
            string separator = numberFormat.NumberDecimalSeparator;
            while (pos < text.Length && (char.IsDigit(text[pos]) || string.CompareOrdinal(text, pos, separator, 0, separator.Length) == 0))
                pos++;
            if (pos == start)
                throw new FormatException("Number expected in: " + text);
            return double.Parse(text.Substring(start, pos - start), NumberStyles.AllowDecimalPoint, numberFormat);
        }
    }
}
