/*
 * A leave-button strategy that does nothing: Add, Init and Remove are empty, and IsLeaveButton
 * returns false for every item.
 */
namespace Pelvirel.CtrlF12;

/// <inheritdoc />
public class CtrlF12LeaveNoButton<T> : ICtrlF12LeaveButton<T>
{
    /// <inheritdoc />
    public void Add()
    {
    }

    /// <inheritdoc />
    public void Init(CtrlF12ParentFunctions functions)
    {
    }

    /// <inheritdoc />
    public bool IsLeaveButton(T other)
    {
        return false;
    }

    /// <inheritdoc />
    public void Remove()
    {
    }
}
