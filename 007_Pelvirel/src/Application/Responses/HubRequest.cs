/*
 * Request answered with an int, carrying the current value and a filter.
 */
namespace Pelvirel.Application.Responses
{
  public class HubRequest : SimpleRequest, Framework.Shared.Application.IResponse<int>
  {
    public int Huidig { get; set; }
    public string Filter { get; set; }
  }
}
