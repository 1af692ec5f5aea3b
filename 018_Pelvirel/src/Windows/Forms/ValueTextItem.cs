namespace Pelvirel.Windows.Forms
{
    /// <summary>A value with the text shown for it, as a popup grid offers one per row.</summary>
    public class ValueTextItem
    {
        public ValueTextItem(object value, string text)
        {
            Value = value;
            Text = text;
        }

        public object Value { get; }
        public string Text { get; }

        public override string ToString() => Text;
    }
}
