/*
 * Contract for objects that report whether any problem occurred.
 */
namespace Pelvirel.Core;

public interface ICanHaveProblems
{
    bool HasProblems { get; }
}
