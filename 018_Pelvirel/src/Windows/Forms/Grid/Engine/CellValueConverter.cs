using System.Globalization;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>Turns a data source's raw cell value into the value the grid shows.</summary>
    public abstract class CellValueConverter
    {
        public abstract object ConvertCellValue(object value, StyleInfo style);
    }

    /// <summary>
    /// The grid's standard conversion: a style's Format is applied to formattable values, dates and
    /// times get the grid's date and time formats, and a numeric zero shows as empty unless the style
    /// asks for zeros. Other values pass unchanged, so the cell painters still see booleans, images
    /// and the like.
    /// </summary>
    public class DefaultCellValueConverter : CellValueConverter
    {
        public string DateFormat { get; set; } = "dd-MM-yyyy";
        public string DateTimeFormat { get; set; } = "dd-MM-yyyy HH:mm";
        public string TimeFormat { get; set; } = @"hh\:mm";

        public override object ConvertCellValue(object value, StyleInfo style)
        {
            if (value == null || value == DBNull.Value)
                return null;

            if (style != null && IsNumber(value) && !style.ShowZeroValues && Convert.ToDecimal(value, CultureInfo.InvariantCulture) == 0m)
                return string.Empty;

            if (style != null && !string.IsNullOrEmpty(style.Format) && value is IFormattable formattable)
                return formattable.ToString(style.Format, CultureInfo.CurrentCulture);

            switch (value)
            {
                case DateTime date:
                    return date.ToString(date.TimeOfDay == TimeSpan.Zero ? DateFormat : DateTimeFormat, CultureInfo.CurrentCulture);
                case TimeSpan time:
                    return time.ToString(TimeFormat, CultureInfo.CurrentCulture);
                default:
                    return value;
            }
        }

        private static bool IsNumber(object value) =>
            value is int || value is long || value is short || value is decimal || value is double || value is float || value is byte || value is uint || value is ulong || value is ushort;
    }
}
