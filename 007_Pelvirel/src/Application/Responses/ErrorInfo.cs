/*
 * Response pairing an arbitrary subject object with an enum value.
 */
namespace Pelvirel.Application.Responses
{
  using System;
  using Pelvirel.Framework.Shared.Application;
  public class ErrorInfo : IResponse
  {
    public object Subject { get; set; }
    public Enum Value { get; set; }
  }
}
