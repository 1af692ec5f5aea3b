namespace Pelvirel.HyperSearch.Operators;

/// <summary>
/// An operator a qualifier supports; its Symbol is the op text handed to BuildExpression.
/// </summary>
public class Operator
{
    public Operator(string symbol)
    {
        Symbol = symbol;
    }

    public string Symbol { get; }

    public override string ToString() => Symbol;
}
