namespace Pelvirel.Domein
{
    /// <summary>
    /// States an action can end in; Incompleted is separate from Cancelled and Exception.
    /// </summary>
    public enum ActionState
    {
        Started,
        Completed,
        Cancelled,
        Incompleted,
        Exception,
        /// <summary>
        /// Still busy: an intermediate report between Started and Completed.
        /// </summary>
        Running
    }
}
