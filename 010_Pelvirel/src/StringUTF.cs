namespace Pelvirel;

/// <summary>
/// A text seek value that AdsTable writes as UTF-8 with its UTF-8 marker byte in front, the way
/// FieldPutUTF8 stores text, so a seek finds values written that way.
/// </summary>
public sealed class StringUTF
{
    public StringUTF(string value)
    {
        Value = value;
    }

    public string Value { get; }
}
