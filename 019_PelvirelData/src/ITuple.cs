/*
 * Read-only view of a tuple: a Length and objects read by index.
 */
namespace Pelvirel.Data;

public interface ITuple
{
    public int Length { get; }
    public object this[int index] { get; }
}
