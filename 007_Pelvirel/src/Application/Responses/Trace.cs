/*
 * Response carrying one message text, which is set on construction and can be changed afterwards.
 */
namespace Pelvirel.Application.Responses
{
    public class Trace : Pelvirel.Framework.Shared.Application.IResponse
    {
        public string Message { get; set; }

        public Trace(string message)
        {
            this.Message = message;
        }
    }
}
