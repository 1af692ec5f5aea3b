namespace Pelvirel
{
    /// <summary>
    /// One setting of a settings source: its section, entry and value.
    /// </summary>
    public class IniSettingValue
    {
        public IniSettingValue(string section, string entry, string value)
        {
            Section = section;
            Entry = entry;
            Value = value;
        }

        public string Section { get; }
        public string Entry { get; }
        public string Value { get; }
    }
}
