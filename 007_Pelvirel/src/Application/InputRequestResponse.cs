/*
 * Response type that carries a typed default value for an input request.
 */
using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Application
{
  public class InputRequestResponse<TResult> : IResponse
  {
    public TResult DefaultValue { get; set; }
  }
}
