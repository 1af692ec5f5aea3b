using System.Globalization;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Works out a formula typed into a grid cell (after its "="): numbers with + - * / and brackets,
    /// with the usual precedence. init parses it and collects Errors; eval gives the result.
    /// </summary>
    public class ExpressionParser
    {
        private string text = "";
        private int pos;
        private decimal result;

        public List<string> Errors { get; private set; } = new List<string>();

        public void init(string expression)
        {
            text = (expression ?? "").Replace(" ", "");
            pos = 0;
            Errors = new List<string>();
            try
            {
                result = ParseSum();
                if (pos < text.Length)
                    Errors.Add($"Unexpected '{text[pos]}' at position {pos + 1}");
            }
            catch (DivideByZeroException)
            {
                Errors.Add("Division by zero");
            }
            catch (FormatException e)
            {
                Errors.Add(e.Message);
            }
        }

        public object eval() => result;

        private decimal ParseSum()
        {
            decimal value = ParseProduct();
            while (pos < text.Length && (text[pos] == '+' || text[pos] == '-'))
            {
                char op = text[pos++];
                decimal right = ParseProduct();
                value = op == '+' ? value + right : value - right;
            }
            return value;
        }

        private decimal ParseProduct()
        {
            decimal value = ParseFactor();
            while (pos < text.Length && (text[pos] == '*' || text[pos] == '/'))
            {
                char op = text[pos++];
                decimal right = ParseFactor();
                value = op == '*' ? value * right : value / right;
            }
            return value;
        }

        private decimal ParseFactor()
        {
            if (pos < text.Length && (text[pos] == '-' || text[pos] == '+'))
            {
                char sign = text[pos++];
                decimal operand = ParseFactor();
                return sign == '-' ? -operand : operand;
            }
            if (pos < text.Length && text[pos] == '(')
            {
                pos++;
                decimal inner = ParseSum();
                if (pos >= text.Length || text[pos] != ')')
                    throw new FormatException("Missing ')'");
                pos++;
                return inner;
            }
            int start = pos;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.' || text[pos] == ','))
                pos++;
            if (start == pos)
                throw new FormatException(pos < text.Length ? $"Unexpected '{text[pos]}' at position {pos + 1}" : "Unexpected end of formula");
            string number = text.Substring(start, pos - start).Replace(',', '.');
            return decimal.Parse(number, NumberStyles.Number, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The alignments of a cell's text beside the left/right/centre ones: the general one follows the value.</summary>
    public enum TextAlignEnum
    {
        GeneralAlign = -1
    }

    public static class TextAlignEnumExtensions
    {
        extension(Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment)
        {
            public static bool operator ==(Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment alignment, TextAlignEnum other) => (int)alignment == (int)other;
            public static bool operator !=(Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment alignment, TextAlignEnum other) => (int)alignment != (int)other;
        }
    }
}
