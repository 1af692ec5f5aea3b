/*
 * Request answered with a double, tagged with an enum type.
 */
using System;

namespace Pelvirel.Application.Responses;
public class NumberRequest : Framework.Shared.Application.IResponse<double>
{
  public Enum Type { get; set; }

  public NumberRequest(Enum type)
  {
    Type = type;
  }
}
