/*
 * Request answered with a string, carrying the current value and a FilterNoShow flag.
 */
namespace Pelvirel.Application.Responses
{
  public class DebiteurRequest : SimpleRequest, Framework.Shared.Application.IResponse<string>
  {
    public string Huidig { get; set; } = "";
    public bool FilterNoShow { get; set; } = false;
  }
}
