/*
 * Possible button answers to a dialog request, plus None.
 */
namespace Pelvirel.Application.Responses
{
    public enum DialogRequestResult
    {
        None,
        OK,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Yes,
        No
    }
}
