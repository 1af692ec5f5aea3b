namespace Pelvirel.HyperSearch.Suggestions;

/// <summary>
/// A value a suggestion provider offers for the current input.
/// </summary>
public class Suggestion
{
    public Suggestion(string value)
    {
        Value = value;
    }

    public string Value { get; }

    public override string ToString() => Value;
}
