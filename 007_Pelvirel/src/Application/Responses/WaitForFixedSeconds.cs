/*
 * Response holding a message and a duration in seconds. Show only builds the response, and nothing
 * here hands it to a presenter.
 */
namespace Pelvirel.Application.Responses
{
    /// <summary>
    /// Display message for N seconds
    /// </summary>
    public class WaitForFixedSeconds : Pelvirel.Framework.Shared.Application.IResponse
    {
        public int Seconds { get; set; }

        public string Message { get; set; }

        public static WaitForFixedSeconds Show(int seconds, string message)
        {
            return new WaitForFixedSeconds()
            {
                Seconds = seconds,
                Message = message
            };
        }
    }
}
