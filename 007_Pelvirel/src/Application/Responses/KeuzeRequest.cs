/*
 * Request to choose among labeled options, each of which may be disabled. The result's Keuze holds
 * the chosen option number, and DefaultKeuze starts at 1.
 */
namespace Pelvirel.Application.Responses
{
  public class KeuzeOptie
  {
    public string Label { get; set; }
    public bool Disabled { get; set; }
  }
  public class KeuzeRequestResult
  {
    public int Keuze { get; set; }
  }
  public class KeuzeRequest : Framework.Shared.Application.IResponse<KeuzeRequestResult>
  {
    public string Caption { get; set; }
    public KeuzeOptie[] Keuzes { get; set; }
    public int DefaultKeuze { get; set; } = 1;
  }
}
