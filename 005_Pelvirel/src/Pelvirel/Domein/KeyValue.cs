namespace Pelvirel.Domein
{
    /// <summary>
    /// A key with its text, as lookup lists hand them to a combo box.
    /// </summary>
    public class KeyValue
    {
        public KeyValue()
        {
        }

        public KeyValue(object key, string value)
        {
            Key = key;
            Value = value;
        }

        public object Key { get; set; }
        public string Value { get; set; }

        public override string ToString() => Value;
    }
}
