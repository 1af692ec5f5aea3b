/*
 * Request answered with a string, carrying the current value, which is empty by default.
 */
using System.Diagnostics.CodeAnalysis;

namespace Pelvirel.Application.Responses
{
  public class LandStatRequest : SimpleRequest, Framework.Shared.Application.IResponse<string>
  {
    public string Huidige { get; set; } = "";
  }
}
