/*
 * Request for a DateTime value. The constructor sets whether the time is included, false by
 * default.
 */
using System;

namespace Pelvirel.Application.Responses
{
  public class DatumRequest : SimpleRequest, Framework.Shared.Application.IResponse<DateTime>
  {
    public bool InclusiefTijd { get; set; }

    public DatumRequest(bool inclusiefTijd = false) : base()
    {
      InclusiefTijd = inclusiefTijd;
    }
  }
}
