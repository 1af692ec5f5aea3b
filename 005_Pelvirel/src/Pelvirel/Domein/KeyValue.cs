namespace Pelvirel.Domein
{
    /// <summary>
    /// A key with its text, as lookup lists hand them to a combo box.
    /// </summary>
    public class KeyValue
    {
        public object Key { get; set; }
        public string Value { get; set; }
    }
}
