/*
 * Request answered with a list of strings; Huidig stays null unless it is set.
 */
using System.Collections.Generic;

namespace Pelvirel.Application.Responses
{
  public class DebiteurenRequest : SimpleRequest, Framework.Shared.Application.IResponse<List<string>>
  {
    public List<string> Huidig { get; set; }
    public bool FilterNoShow { get; set; } = false;
  }
}
