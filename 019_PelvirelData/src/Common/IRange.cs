namespace Pelvirel.Data;

/// <summary>
/// A set of numbers handed out in one go (a run or a list), read in order.
/// </summary>
public interface IRange : IEnumerable<long>
{
}
