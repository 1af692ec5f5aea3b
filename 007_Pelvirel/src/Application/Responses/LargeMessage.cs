/*
 * Response carrying one message text, given at construction.
 */
namespace Pelvirel.Application.Responses
{
  public class LargeMessage : Framework.Shared.Application.IResponse
  {
    public string Message { get; set; }
    public LargeMessage( string message )
    {
      this.Message = message;
    }
  }
}
