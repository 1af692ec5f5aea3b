/*
 * States an action can report, from its start to its possible endings.
 */
namespace Pelvirel.Application.Responses
{
    public enum ActionState
    {
        Started,
        Completed,
        Cancelled,
        Incompleted,
        Exception
    }
}
